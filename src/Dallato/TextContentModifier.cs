using UnityEngine;

namespace Dallato
{
    /// <summary>
    /// TextContentModifier modifies TextContent text.
    /// </summary>
    public abstract class TextContentModifier : MonoBehaviour
    {
        /// <summary>
        /// Receives the label's text and returns the text to display.
        /// </summary>
        public abstract string ModifyText(string text);
    }
}
