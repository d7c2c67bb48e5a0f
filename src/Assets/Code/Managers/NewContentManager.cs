/*
 * Passes server new-content notifications, received once the player is initialized, to
 * newContentReceived subscribers as messages carrying the server's forced-restart flag.
 */
using Assets.Code.Managers.Network;
using Dallato;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using UnityEngine;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers
{
    public class NewContentManager : AbstractRequestGameManager
    {		
		public OrderedDelegate<NewContentMessage> newContentReceived = new OrderedDelegate<NewContentMessage>();

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            ResponseListener<NewContentNotificationMessage>.ResponseAfterPlayerInit(OnNewContentNotificationMessage, Game.PlayerManager, Game.ConnectionManager);
        }
			
		private void OnNewContentNotificationMessage(NewContentNotificationMessage proto) {
			// A new message object is built for each notification, and subscribers are invoked in
			// OrderedDelegate's order.
			newContentReceived.Invoke(new NewContentMessage(proto.isRestartForced));		
		}
    }
}
