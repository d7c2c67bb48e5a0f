/*
 * Wraps perk content looked up by id in LiveContent; the static factories are the only way to
 * build a perk, and they turn empty ids into no perk rather than a lookup.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;

namespace Assets.Code.Model.Equipement
{
	/// <summary>A perk of an extended gear: a bonus on catching one fish.</summary>
	public class BasePerkModel
	{
		private BasePerkModel(ExtendedGearPerkProto content)
		{
			Content = content;
			// A perk whose content has an empty fish id keeps a null Fish.
			Fish = string.IsNullOrEmpty(content.fishId) ? null : LiveContent.GetFish(content.fishId);
		}

		/// <summary>The perk of the id; null for an empty id.</summary>
		public static BasePerkModel Create(string id)
		{
			return string.IsNullOrEmpty(id) ? null : new BasePerkModel(LiveContent.GetExtendedGearPerk(id));
		}

		public static List<BasePerkModel> CreateFromSimpleExtendedGearInfo(ExtendedGearSimpleInfo info)
		{
			// A null info gives an empty list; empty perk ids are dropped, so the list may be
			// shorter than info.perks.
			return info == null ? new List<BasePerkModel>() : info.perks.Select(Create).Where(perk => perk != null).ToList();
		}

		public ExtendedGearPerkProto Content { get; private set; }

		public string Id => Content.id;

		public string Name => Content.translationId.GetLockit();

		/// <summary>
		/// Fixed: every perk reports the fish type.
		/// </summary>
		public ExtendedGearPerkType Type => ExtendedGearPerkType.FISH;

		public FishContentModel Fish { get; private set; }
	}
}
