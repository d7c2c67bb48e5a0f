/*
 * Drives account linking from Zenvalor manager events. AuthenticateSocial picks a step from the
 * user's state. A successful login then does one of two things: if a logout has happened and the
 * user is a visitor, it restarts with a new account; otherwise it asks the manager to link. The
 * link result comes back through OnSocialAuthenticated. Init subscribes three handlers, and
 * Destroy unsubscribes the same three.
 */
using System;
using UnityEngine;

/// <summary>
/// Account controller driven by the Zenvalor manager's login, logout and link events; the user's
/// state decides each step.
/// </summary>
public class ZenvalorAccountController : AccountController
{
	/// <summary>
	/// Set by any logout event and read on the next successful login.
	/// </summary>
	private bool forceLogout;

	public ZenvalorAccountController(Game game) : base(game)
	{
	}

	public override bool Authenticated
	{
		get
		{
			// Only the VERIFIED state counts as authenticated; LOGGED does not.
			return Game.ZenvalorManager.User.State == ZenvalorUserState.VERIFIED;
		}
	}

	public override void Init()
	{
		Game.ZenvalorManager.accountLinked += OnSocialAuthenticated;
        Game.ZenvalorManager.logout += OnLogout;
        Game.ZenvalorManager.login += OnLogin;
	}

	public override void Destroy()
	{
        Game.ZenvalorManager.accountLinked -= OnSocialAuthenticated;
        Game.ZenvalorManager.logout -= OnLogout;
        Game.ZenvalorManager.login -= OnLogin;
	}

    private void OnLogout()
    {
        // This can be automatic and not user inducted so need to set this state.
        forceLogout = true;
        Game.AccountManager.OnLogoutSuccess();
    }

    private void OnLogin(bool success)
    {
        if (success)
        {
            // After a logout, a visitor gets a new account instead of being linked.
            if (forceLogout && Game.ZenvalorManager.User.IsVisitor)
            {
                NewAccount();
                return;
            }

            Game.ZenvalorManager.LinkAccount();
        }
    }

    private void NewAccount()
    {
        Game.NativeManager.SetAuthId(string.Empty);
        Game.Restart("zenvalor new account");
    }

	public override void AuthenticateSocial(bool silent, bool force)
	{
        Debug.Log("ZenvalorAccountController.AuthenticateSocial State: " + Game.ZenvalorManager.User.State);
        switch (Game.ZenvalorManager.User.State)
        {
            case ZenvalorUserState.INITIALIZED:
                Game.ZenvalorManager.Login();
                break;
            case ZenvalorUserState.LOGGED:
                // A user who is logged in but not yet verified is logged out instead of being
                // linked.
                Game.ZenvalorManager.Logout();
                break;
            case ZenvalorUserState.VERIFIED:
                // An already verified user skips the login flow and reports success directly.
                OnSocialAuthenticated(true);
                break;
            default:
                break;
        }
	}

	public override void Logout(Action<bool> onFinish)
	{
        Game.ZenvalorManager.Logout();
	    // onFinish receives true right after the request, without waiting for the logout event.
	    onFinish(true);
	}

	public override void OnSocialAuthenticated(bool success)
	{
		// The body runs on the main thread, and a failed attempt is recorded as a cancelled social
		// login.
		Dallato.DelegateHelper.InvokeOnMainThread(delegate
		{
            Debug.Log("ZenvalorAccountController.OnSocialAuthenticated: " + success);
            Game.AccountManager.ForceLinkAccount(success);
            Game.PlayerPreferencesManager.Preferences.CancelledSocialLogin = !success;
        });
	}
}
