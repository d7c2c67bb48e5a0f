namespace Dallato
{
    /// <summary>
    /// LowerCaseTextModifier modifies text to lower case.
    /// </summary>
    public class LowerCaseTextModifier : TextContentModifier
    {
        /// <summary>
        /// Uses the current culture's casing rules via ToLower().
        /// </summary>
        public override string ModifyText(string text)
        {
            return text.ToLower();
        }
    }
}
