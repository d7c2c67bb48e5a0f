/*
 * Exposes the serialized TextContent reference to other components.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui {
    public class Lockable : MonoBehaviour {

        [SerializeField] TextContent text;

        public TextContent GetTextContent()
        {
            return text;
        }

    }

}
