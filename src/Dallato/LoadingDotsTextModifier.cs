/*
 * Every changeTime seconds, adds one more dot to the text's trailing dots, wrapping back to none
 * after maxDotsCount, and calls Revalidate on the TextContent on the same object.
 */
using System.Collections;
using UnityEngine;

namespace Dallato
{
    /// <summary>
    /// Appends animated loading dots to the text.
    /// </summary>
    public class LoadingDotsTextModifier : TextContentModifier
    {
        [SerializeField]
        private int maxDotsCount = 3;
        [SerializeField]
        private float changeTime = 0.5f;
        private int dotsCount;
        private TextContent textContent;

        private IEnumerator Start()
        {
            textContent = GetComponent<TextContent>();

            while (true)
            {
                yield return new WaitForSeconds(changeTime);
                // Taking the modulus by maxDotsCount + 1 lets both zero and the maximum appear:
                // with 3 the count cycles 1, 2, 3, 0.
                dotsCount = (dotsCount + 1) % (maxDotsCount + 1);
                textContent.Revalidate();
            }
        }

        public override string ModifyText(string text)
        {
            return text + new string('.', dotsCount);
        }
    }
}
