using Assets.Code.Utils;
using Assets.Code.Managers.Network;
using UnityEngine;
using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public class ZenvalorManager : AbstractGameManager
    {
        /// <summary>
        /// Delegate that holds events that need to be called after the user is successfully
        /// logged into zenvalor.  Will get called at most once per start without
        /// duplicates.  This is needed because ZenvalorManager is created on game start due
        /// to telepathy, but the profile manager is not setup on game start.  so
        /// waiting for the profile to be set and creating callback on it directly with an
        /// -= does not work.
        /// </summary>
        public Dallato.OrderedDelegate fireAfterLogin = new Dallato.OrderedDelegate().WithMode(Dallato.OrderedDelegateMode.Clear);

        /// <summary>
        /// Event that can be subscribed to and is called when a purchase has been completed
        /// successfully in the Zenvalor platform.
        /// </summary>
        public event Action<String> purchaseSuccess = delegate { };
        /// <summary>
        /// Event that can be subscribed to and is called when a purchase has failed in the
        /// Zenvalor platform.
        /// </summary>
        public event Action<String> purchaseFailed = delegate { };
        /// <summary>
        /// Event called when a purchase order is received (but payment has not yet
        /// been confirmed)
        /// </summary>
        public event Action<String> purchaseOrder = delegate { };

        /// <summary>
        /// Event that can be subscribed to and is called when an account linking happens
        /// between Zenvalor and Fishing Clash. The bool parameter indicates whether linking succeeded.
        /// </summary>
        public event Action<bool> accountLinked = delegate { };

        /// <summary>
        /// Event that can be subscribed to and is called when user logs in or out of a
        /// Zenvalor account
        /// </summary>
        public event Action<bool> login = delegate { };
        /// <summary>
        /// Event called when user has logged out of Zenvalor.  Note this may
        /// be re-subscribed to many times.
        /// </summary>
        public event Action logout = delegate { };


        /// <summary>
        /// Event called when user has exited from Zenvalor.  Note this may
        /// be re-subscribed to many times.
        /// params: bool result
        /// </summary>
        public Dallato.OrderedDelegate<bool> exit = new Dallato.OrderedDelegate<bool>()
            .WithMode(Dallato.OrderedDelegateMode.Clear)
            .WithThreadingMode(Dallato.OrderedDelegateThreadingMode.OnlyMainThread);

        ZenvalorController controller;
        bool isInitialized = false;

        public ZenvalorUserModel User { get; private set; }

        public override void OnCreated()
        {
            base.OnCreated();

            // The guard keeps the controller and its listeners from being created twice if
            // OnCreated runs again.
            if (!isInitialized)
            {
                controller = ZenvalorControllerFactory.Create(PlatformHelper.Main, gameObject);

                // Controller result handlers are attached before Init and SetListeners, so they
                // are in place from the first callback.
                RegisterPersistentEvents();

                controller.Init();
                controller.SetListeners();

                User = new ZenvalorUserModel();
                isInitialized = true;
            }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // These replies are handled only after the player is initialised, because the handlers
            // read the player profile.
            ResponseListener<ZenvalorLoginCheckReply>.ResponseAfterPlayerInit(OnLoginCheckReply, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ZenvalorFCAccountAlreadyLinked>.ResponseAfterPlayerInit(OnZenvalorFCAccountAlreadyLinked, Game.PlayerManager, Game.ConnectionManager);
            // These subscriptions use the level, player and payment managers, which are set up by
            // game start rather than at creation.
            RegisterTemporaryEvents();
        }

        private const String ACCOUNT_ALREADY_LINKED = "ZenvalorAccountAlreadyLinked";
        void OnZenvalorFCAccountAlreadyLinked(ZenvalorFCAccountAlreadyLinked message)
        {
            // When a user creates a new Zenvalor account, this message is received.
            // Then, we show a toast.
            Game.ToastManager.ShowToast(ACCOUNT_ALREADY_LINKED, 3);
        }

        void RegisterPersistentEvents()
        {
            controller.exitResult += OnExit;
            controller.loginResult += OnLogin;
            controller.payResult += OnPay;
        }

        void RegisterTemporaryEvents()
        {
            Game.LevelManager.levelUp += LevelUpEvent;

            // add handler to let player know when login is complete
            Game.PlayerManager.initData += LoginEvent;

            
            Game.PlayerManager.login += RegistrationEvent;
            
            PaymentManager pm = Game.PaymentManager;
            pm.purchaseCompleted = pm.purchaseCompleted + PaymentEvent;
        }

        public void Login()
        {
            controller.Login();
        }

        public void Logout()
        {
            controller.Logout();
        }

        void OnLogin(ZenvalorLoginResultState result, String json)
        {
            Debug.Log(string.Format("{0} message: {1}", "ZenvalorManager.LoginResult: "+ result, json));

            switch (result)
            {
                case ZenvalorLoginResultState.LOGIN:
                {
                    User.UpdateLoginJSON(json);
                    User.SetState(ZenvalorUserState.LOGGED);
                    Game.PlayerPreferencesManager.IsLoggedToZenvalor = true;

                    login(true);
                    // Runs the queued post-login actions; in Clear mode the queue is emptied after
                    // firing, so each runs at most once.
                    fireAfterLogin.Invoke();
                    break;
                }
                case ZenvalorLoginResultState.LOGOUT:
                {
                    User.SetState(ZenvalorUserState.INITIALIZED);
                    Game.PlayerPreferencesManager.IsLoggedToZenvalor = false;
                    logout();
                    break;
                }
                case ZenvalorLoginResultState.FAILED:
                {
                    // A failed login clears the stored flag but leaves the User state as it was.
                    Game.PlayerPreferencesManager.IsLoggedToZenvalor = false;
                    login(false);
                    break;
                }
                default:
                    break;
            }
        }

        public void LinkAccount()
        {
            LoginCheck(User);
        }

        private void LoginCheck(ZenvalorUserModel user)
        {
            // A forced auth id from config takes precedence over the device auth id.
            Game.ConnectionManager.SendData(new ZenvalorLoginCheckRequest()
            {
                user = new ZenvalorUser()
                {
                    channelId = user.ChannelId,
                    id = user.Id,
                    channelUserId = user.ChannelUserId,
                    productCode = user.ProductCode,
                    token = user.Token,
                    userName = user.UserName
                },
                platform = controller.Platform.Convert(),
                authId = Game.ConfigManager.ForcedAuth ?? Game.NativeManager.GetAuthId()
            });
        }

        private void OnLoginCheckReply(ZenvalorLoginCheckReply reply)
        {
            // The user model and role data are updated even when the reply carries no auth id.
            User.Update(reply);

            SetRoleData();

            // Without an auth id there is nothing to compare, so link state is left unchanged.
            if(!reply.authIdSpecified) { return; }

            // A matching auth id means this device already holds the account; visitors are never
            // marked verified.
            if(reply.authId == Game.NativeManager.GetAuthId())
            {
                if(!reply.isVisitor)
                {
                    User.SetState(ZenvalorUserState.VERIFIED);
                    this.accountLinked(true);
                }
            }
            else
            {
                // A different auth id is stored first and the game restarts so it reloads under
                // that account.
                Game.NativeManager.SetAuthId(reply.authId);
                Game.Restart("zenvalor change account");
            }
        }

        public void Pay(string id, int unitPrice, int count, string developerPayload, string url)
        {
            controller.Pay(id, unitPrice, count, ZenvalorUtils.CURRENCY_TYPE, developerPayload, url);
        }

        void OnPay(String result)
        {
            Debug.Log(String.Format("{0} result: {1}", "ZenvalorManager.PayResult", result));


            _Zenvalor.unity.NEJSONObject jsonObject = new _Zenvalor.unity.NEJSONObject(result);
            // Result codes: "0" paid, "1" failed, "2" order placed; any other code raises no
            // event. Each event receives the full raw JSON.
            string resultCode = (string)jsonObject.get("result");
            string resultData = (string)jsonObject.get("data");//切开result判断做不同处理

            switch (resultCode)
            {
                case "0":
                    //商品支付成功
                    this.purchaseSuccess(result);
                    break;
                case "1":
                    //PayFailed
                    this.purchaseFailed(result);
                    break;
                case "2":
                    //下单成功
                    this.purchaseOrder(result);
                    break;
            }
        }

        public void Exit(Action<bool> callback)
        {
            // The callback is subscribed before Exit is called so it receives the result; Clear
            // mode drops it after it fires.
            exit += callback;
            controller.Exit();
        }

        void OnExit(bool result)
        {
            Debug.Log(String.Format("{0} result: {1}", "ZenvalorManager.ExitResult", result));
            exit.Invoke(result);
        }

        public void ShowUserCenter()
        {
            controller.ShowUserCenter();
        }

        void LevelUpEvent(Model.Player.LevelUpModel model)
        {
            controller.LevelUpEvent(ZenvalorUtils.GetExtendedData());
        }

        void RegistrationEvent(string playerId, LoginReply reply)
        {
            // Only a new registration queues the register event, and it waits until Zenvalor login
            // completes.
            if (reply.registration)
            {
                fireAfterLogin.Add(delegate {
                    controller.RegisterEvent(ZenvalorUtils.GetExtendedData());
                });
            }
        }

        void LoginEvent(MyProfileReply reply)
        {
            // Queued rather than sent now, so it reaches the controller only after Zenvalor login
            // succeeds.
            fireAfterLogin.Add(delegate {
                controller.LoginEvent(ZenvalorUtils.GetExtendedData());
            });
        }

        void PaymentEvent(Model.PurchaseDataModel model)
        {
            controller.PaymentEvent(model);
        }

        void SetRoleData()
        {
            // Player number and level are sent as strings, with a fixed server id "1" and zone
            // "Zone1".
            controller.SetRoleData(
                Game.PlayerManager.PlayerNumber.ToString(),
                Game.PlayerManager.Player.Profile.Name,
                Game.PlayerManager.Player.Profile.Level.ToString(),
                "1",
                "Zone1"
                );
        }
    }
}
