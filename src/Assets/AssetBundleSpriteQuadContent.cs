using Assets.Code.Gui;
using UnityEngine;

namespace Assets
{
	/// <summary>A quad showing a sprite texture loaded from an asset bundle entry.</summary>
	public class AssetBundleSpriteQuadContent : AssetBundleObject<Texture2D>
	{
		private Texture2D sprite;

		protected override void Setup(Texture2D texture)
		{
			sprite = texture;
		}
	}
}
