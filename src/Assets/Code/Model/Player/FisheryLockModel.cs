using System;
using Assets.Code.Model.Content;

namespace Assets.Code.Model.Player
{
	/// <summary>What keeps a fishery closed: an opening date still to come, or the content closing it in the Chinese version.</summary>
	public class FisheryLockModel
	{
		private readonly FisheryContentModel content;

		public FisheryLockModel(FisheryContentModel content)
		{
			this.content = content;
		}

		public bool HasDateLock()
		{
			return content.OpenTime > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		public bool HasChinaLock()
		{
			return content.ChinaLocked;
		}
	}
}
