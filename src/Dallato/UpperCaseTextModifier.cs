namespace Dallato
{
    /// <summary>
    /// UpperCaseTextModifier modifies text to upper case.
    /// </summary>
    public class UpperCaseTextModifier : TextContentModifier
    {
        /// <summary>
        /// Uses the current culture's casing rules via ToUpper().
        /// </summary>
        public override string ModifyText(string text)
        {
            return text.ToUpper();
        }
    }
}
