/*
 * Wraps the source reported in a ShopEnterRequest; with the constructor private, fixed entry
 * points are shared static instances, and buff icons get a new one per call.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	/// <summary>Where the player entered the shop from; reported to the server on entry.</summary>
	public class ShopEnterModel
	{
		public static readonly ShopEnterModel FromMainscreenButton = new ShopEnterModel(ShopEnterRequest.EnterSource.MAINSCREEN);

		/// <summary>A purchase in the shop lacked resources.</summary>
		public static readonly ShopEnterModel FromShop = new ShopEnterModel(ShopEnterRequest.EnterSource.SHOP);

		/// <summary>
		/// Entries after lacking resources, grouped by what the player tried.
		/// </summary>
		public static class FromResourceDeficiency
		{
			public static readonly ShopEnterModel ToRestartFishing = new ShopEnterModel(ShopEnterRequest.EnterSource.RESTART_FISHING);

			public static readonly ShopEnterModel ToInstantOpenTimedBooster = new ShopEnterModel(ShopEnterRequest.EnterSource.INSTANT_OPEN_TIMED_BOOSTER);
		}

		private ShopEnterModel(ShopEnterRequest.EnterSource source)
		{
			Source = source;
		}

		public ShopEnterRequest.EnterSource Source { get; }

		/// <summary>
		/// The source depends only on inDuel: DUEL_BUFF in a duel, else BUFF.
		/// </summary>
		public static ShopEnterModel FromBuffIcon(BuffModel buff, bool inDuel)
		{
			return new ShopEnterModel(inDuel ? ShopEnterRequest.EnterSource.DUEL_BUFF : ShopEnterRequest.EnterSource.BUFF);
		}
	}
}
