/*
 * Describes one dynamically created radio button: its data, optional object and text, and a setup
 * callback; the string variant can turn its data into an enum value.
 */
using UnityEngine;
using System;
using Dallato;

namespace Assets.Code.Gui
{
    [Serializable]
    public class DynamicRadioButtonDefinition<DataType>
    {
        public DataType data;
        public GameObject gameObject;
        public string text;
        public Action<GameObject, object> onSetup;
        [NonSerialized]
        public bool isExternalLink = false;
    }

    [Serializable]
    public class DynamicRadioButtonDefinition : DynamicRadioButtonDefinition<string>
    {
        public DynamicRadioButtonDefinition<T> ToEnumData<T>()
        {
            // Enum.Parse throws when the string names no member of T or when T is not an enum;
            // isExternalLink is not copied and stays false.
            return new DynamicRadioButtonDefinition<T>() 
            { 
                data = (T) Enum.Parse(typeof(T), this.data), 
                gameObject = this.gameObject, 
                text = this.text,
                onSetup = this.onSetup
            };
        }
    }

	public class DynamicRadioButtons : DynamicRadioButtons<Button, ButtonInjector>
	{
	}
}
