/*
 * Clears the container and adds one plain, untappable row per assigned lure, named by the lure id
 * and showing its translated name.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
	/// <summary>The lures assigned to a rod, a row each.</summary>
	public class AssignedLuresElement : MonoBehaviour
	{
		[SerializeField] private GameObject lures;

		public void Setup(IEnumerable<RodModel.AssignedLure> assignedLures)
		{
			Rows.Clear(lures);
			foreach (var assigned in assignedLures)
				GearRows.Add(lures, assigned.Lure.Id, assigned.Lure.Content.TranslationId.GetLockit());
		}
	}
}
