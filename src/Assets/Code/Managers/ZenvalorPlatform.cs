/*
 * Has exactly three instances, each wrapping one platform value of the login check request. The
 * constructor is private, so these three fields are the only values the type can have.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>The publisher kit a controller speaks to, as the server's login check names it.</summary>
	public sealed class ZenvalorPlatform
	{
		public static readonly ZenvalorPlatform DEBUG = new ZenvalorPlatform(ZenvalorLoginCheckRequest.Platform.DEBUG);
		public static readonly ZenvalorPlatform NUSDK = new ZenvalorPlatform(ZenvalorLoginCheckRequest.Platform.NUSDK);
		public static readonly ZenvalorPlatform NPSDK = new ZenvalorPlatform(ZenvalorLoginCheckRequest.Platform.NPSDK);

		private readonly ZenvalorLoginCheckRequest.Platform platform;

		private ZenvalorPlatform(ZenvalorLoginCheckRequest.Platform platform)
		{
			this.platform = platform;
		}

		/// <summary>
		/// Gives back the wrapped value to put into a login check request.
		/// </summary>
		public ZenvalorLoginCheckRequest.Platform Convert()
		{
			return platform;
		}
	}
}
