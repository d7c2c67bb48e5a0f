/*
 * Button whose SetText and SetExtraText write into a LockitTextContent; it also runs in edit mode.
 */
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui
{
    [ExecuteInEditMode]
    public class LockitButton : Button
    {
        [SerializeField] private LockitTextContent lockitTextContent;

        public override void SetText(string text)
        {
            this.lockitTextContent.Text = text;
        }

        public void SetExtraText(string text)
        {
            this.lockitTextContent.ExtraText = text;
        }
    }
}
