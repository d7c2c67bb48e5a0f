/*
 * Builds a row of mutually exclusive buttons from a data sequence, one button per element, and
 * tracks which element is selected. Setup returns the previous buttons to a pool. It then pops one
 * object per element, from the plain button prefab or else the injector prefab, places it under
 * the pack layout and maps the element both ways to its button. SetupAutomatic first stores
 * per-element definitions (text, a linked GameObject, a setup callback, an external-link flag),
 * which SetupText, OnButtonClicked and SetPrefabVisible read. A click or toggle goes through
 * DoSelect, which untoggles the old button, toggles the new one, swaps which linked GameObject is
 * shown and raises a selection event. Elements are dictionary keys, so within one setup each must
 * be distinct and non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using Assets.Code.Utils;
using Assets.Code.View.Injectors;
using Object = System.Object;

namespace Assets.Code.Gui {
    public class DynamicRadioButtons<TButton, TButtonInjector> : MonoBehaviour
        where TButton : Button
        where TButtonInjector : TemplatedButtonInjector<TButton>
    {
        /// <summary>
        /// Raised at the start of SetupAutomatic only; a plain Setup call does not raise it.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>> OnSetup = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>>();

        /// <summary>
        /// Called whenever the selection changes
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object> OnSelectionChanged = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object>();

        /// <summary>
        /// Raised instead of OnSelectionChanged when a selection is made through SilentSelect.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object> OnImmediateSelection = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object>();
        /// <summary>
        /// Raised instead of selecting when the clicked element's definition is flagged as an
        /// external link; the current selection stays as it was.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object> OnExternalLinkClicked = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, Object>();

        /// <summary>
        /// Raised only when the pool created a new object, right after the click handlers are
        /// attached; reused pooled buttons do not raise it again.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton> OnButtonCreated = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton>();
        /// <summary>
        /// Raised for every element on every setup, after its text has been applied.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton, Object> OnButtonSetup = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton, Object>();

        /// <summary>
        /// Copies a typed definition with its data boxed to Object, so definitions of any DataType
        /// fit in one list and one dictionary.
        /// </summary>
        protected class DynamicRadioButtonDefinition : DynamicRadioButtonDefinition<Object>
        {
            public static DynamicRadioButtonDefinition Create<DataType>(DynamicRadioButtonDefinition<DataType> original)
            {
                return new DynamicRadioButtonDefinition {
                    data = original.data,
                    gameObject = original.gameObject,
                    text = original.text,
                    onSetup = original.onSetup,
                    isExternalLink = original.isExternalLink,
                };
            }
        }

        /// <summary>
        /// Filled only by SetupAutomatic, so GetOrder and getButtonDefinition reflect the last
        /// automatic setup even after a later plain Setup.
        /// </summary>
        protected List<DynamicRadioButtonDefinition> dataInOrder = new List<DynamicRadioButtonDefinition>();

        /// <summary>
        /// enumerateButtons casts with "as", so the button argument is null for buttons that are
        /// not a TabButtonWithNotification.
        /// </summary>
        public delegate void ExecutePerButton<DataType>(TabButtonWithNotification button, DataType definition);

        /// <summary>
        /// Keys are the pooled root objects (button or injector); ClearElementList pushes exactly
        /// these back, and the count decides whether auto-selection runs.
        /// </summary>
        private Dictionary<GameObject, Object> gameObjectToData = new Dictionary<GameObject, Object>();
        private Dictionary<TButton, Object> buttonToData = new Dictionary<TButton, Object>();
        private Dictionary<Object, TButton> dataToButton = new Dictionary<Object, TButton>();
        /// <summary>
        /// Replaced by SetupAutomatic and never cleared by Setup; an element without an entry gets
        /// no text, link flag or linked object.
        /// </summary>
        private Dictionary<Object, DynamicRadioButtonDefinition> dataToDefinition = new Dictionary<Object, DynamicRadioButtonDefinition>();

        [SerializeField] private TButton buttonPrefab;
        [SerializeField] private TButtonInjector buttonInjectorPrefab;
        [SerializeField] private PackLayout packLayout;
        [SerializeField] private bool autoInit = false;

        private Pool pool;
        private Object selected = null;
        public Object Selected { get { return selected; } }

        /// <summary>
        /// Set by the first DoSelect and never reset, so the hide-all pass on first selection
        /// happens once per component.
        /// </summary>
        private bool wasSelected = false;

        /// <summary>
        /// Unboxing cast: a different stored type throws, and a value-type DataType with nothing
        /// selected throws because selected is null.
        /// </summary>
        public DataType GetSelected<DataType>()
        {
            return (DataType)selected;
        }

        public int GetOrder<DataType>(DataType t)
        {
            // Returns -1 when no definition matches, using Equals rather than reference
            // comparison.
            return dataInOrder.FindIndex(x => x.data.Equals(t));
        }

        protected DynamicRadioButtonDefinition getButtonDefinition(int index)
        {
            // Out-of-range indexes give null instead of throwing.
            if (index < 0 || index >= dataInOrder.Count)
                return null;

            return dataInOrder[index];
        }

        public void Setup<DataType>(IEnumerable<DataType> data, bool forceAutoInit = false)
        {
            // The pool must exist before ClearElementList pushes into it, and the selection must
            // be cleared while its button is still in dataToButton, hence this order.
            // Auto-selection calls data.First(), so the sequence is enumerated a second time.
            CreatePool();
            ClearSelection();
            ClearElementList();
            InsertData(data);
            if ((autoInit || forceAutoInit) && gameObjectToData.Count > 0)
                DoSelect(data.First());
        }

        /// <summary>
        /// Definitions are replaced before Setup so that SetupText can find them. Example:
        /// definitions for A, B, C give dataInOrder [A, B, C] and then Setup([A, B, C]); a repeated
        /// data value makes the dictionary Add throw.
        /// </summary>
        public void SetupAutomatic<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data, bool forceAutoInit = false)
        {
            OnSetup.Invoke(this);

            // Runs while the old definitions are still present, so the old selection's linked
            // object is hidden; the later call inside Setup finds nothing selected.
            ClearSelection();

            var dataOnly = new List<DataType>();

            dataInOrder = new List<DynamicRadioButtonDefinition>();
            dataToDefinition = new Dictionary<Object, DynamicRadioButtonDefinition>();
            foreach (var d in data) {
                var definition = DynamicRadioButtonDefinition.Create(d);
                dataInOrder.Add(definition);
                dataToDefinition.Add(definition.data, definition);
                dataOnly.Add(d.data);
            }

            Setup(dataOnly, forceAutoInit);
        }

        public void HideTabs<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data)
        {
            // Deactivates linked objects only; buttons and selection are untouched.
            foreach (var d in data)
                if (d.gameObject != null) d.gameObject.SetActive(false);
        }

        public void Select<DataType>(DataType data)
        {
            // Does nothing if data is already selected, and throws if data has no button.
            DoSelect(data);
        }

        public void SilentSelect<DataType>(DataType data)
        {
            DoSelect(data, false);
        }

        public void enumerateButtons<DataType>(ExecutePerButton<DataType> method)
        {
            foreach(var buttonToDatum in buttonToData)
                method(buttonToDatum.Key as TabButtonWithNotification, (DataType)buttonToDatum.Value);
        }

        public void Revalidate()
        {
            this.packLayout.Revalidate();
        }
        
        private void CreatePool()
        {
            if (pool == null) {
                pool = new Pool(transform);
            }
        }

        /// <summary>
        /// Definitions are left in place; only the button maps are emptied.
        /// </summary>
        private void ClearElementList()
        {
            foreach (var pair in gameObjectToData)
                pool.Push(pair.Key);

            buttonToData.Clear();
            dataToButton.Clear();
            gameObjectToData.Clear();
        }

        private void InsertData(IEnumerable data)
        {
            int elementNumber = 0;
            foreach (var element in data)
            {
                bool added;
                TButton button = null;
                // An assigned buttonPrefab takes precedence; the injector prefab is used only when
                // it is unassigned.
                if (buttonPrefab != null)
                {
                    button = pool.Pop(buttonPrefab.gameObject, out added).GetComponent<TButton>();
                    button.transform.parent = null;
                    button.transform.parent = packLayout.transform;
                    button.transform.localPosition = Vector3.zero;
                    // Scale is reset from the prefab on each pop, including for reused objects.
                    button.transform.localScale = buttonPrefab.transform.localScale;
                    gameObjectToData.Add(button.gameObject, element);
                } else {
                    var injector = pool.Pop(buttonInjectorPrefab.gameObject, out added).GetComponent<TemplatedButtonInjector<TButton>>();
                    injector.transform.parent = null;
                    injector.transform.parent = packLayout.transform;
                    // Only the injector path orders siblings by data position, e.g. the third
                    // element gets index 2.
                    injector.transform.SetSiblingIndex(elementNumber);
                    injector.transform.localPosition = Vector3.zero;
                    injector.transform.localScale = buttonInjectorPrefab.transform.localScale;
                    button = injector.Component;
                    gameObjectToData.Add(injector.gameObject, element);
                }

                buttonToData.Add(button, element);
                dataToButton.Add(element, button);
                SetupText(button, element);
                // Reused objects keep the handlers attached at creation, so subscribing again
                // would double them; both clicked and toggled lead to OnButtonClicked.
                if (added) {
                    button.clicked += OnButtonClicked;
                    button.toggled += OnButtonClicked;
                    OnButtonCreated.Invoke(this, button);
                }
                OnButtonSetup.Invoke(this, button, element);

                elementNumber++;
            }
            Revalidate();
        }

        private void SetupText(TButton button, Object data)
        {
            DynamicRadioButtonDefinition buttonDef = null;
            if (dataToDefinition.TryGetValue(data, out buttonDef)) {
                if (buttonDef != null && buttonDef.text != null) {
                    button.SetupTextPermanent(buttonDef.text);

                    // In the plain-prefab path the parent is the pack layout itself, so this
                    // lookup matters only for buttons placed inside an injector.
                    TemplatedButtonInjector<TButton> buttonInjector = button.transform.parent.GetComponent<TemplatedButtonInjector<TButton>>();
                    if (buttonInjector != null) {
                        buttonInjector.DisabledTextId = buttonInjector.NormalTextId = buttonInjector.ToggledTextId = buttonDef.text;
                    }

                    // Nested under the text check, so onSetup runs only for definitions that also
                    // have text.
                    if (buttonDef.onSetup != null)
                        buttonDef.onSetup(button.gameObject, data);
                }
            }
        }

        private void OnButtonClicked(Button button)
        {
            Object data = buttonToData[(TButton)button];
            if (dataToDefinition.ContainsKey(data) && dataToDefinition[data].isExternalLink) {
                OnExternalLinkClicked.Invoke(this, data);
            } else {
                DoSelect(buttonToData[(TButton)button]);
            }
        }

        private void ClearSelection()
        {
            if (selected != null) {
                // Assumes the selected element still has a button in dataToButton.
                dataToButton[selected].SetToggle(false);
                SetPrefabVisible(selected, false);
            }

            selected = null;
        }

        public Button GetButton<DataType>(DataType data)
        {
            if (!dataToButton.ContainsKey(data))
                return null;

            return dataToButton[data];
        }

        private void DoSelect(Object data, bool notify=true)
        {
            if (!wasSelected) {
                wasSelected = true;
                dataToDefinition.Where(d => d.Value.gameObject != null).ForEach(d => { d.Value.gameObject.SetActive(false); });
            }
            // Object comparison is by reference, so a value-type element boxed anew counts as a
            // change and raises the event again.
            if (selected != data) {
                ClearSelection();
                selected = data;
                dataToButton[selected].SetToggle(true);
                SetPrefabVisible(selected, true);

                if (notify)
                    OnSelectionChanged.Invoke(this, selected);
                else
                    OnImmediateSelection.Invoke(this, selected);
            }
        }

        /// <summary>
        /// Shows or hides the element's linked object when its definition has one; otherwise
        /// nothing happens.
        /// </summary>
        protected virtual void SetPrefabVisible(System.Object data, bool visible) {
            DynamicRadioButtonDefinition buttonDef = null;
            dataToDefinition.TryGetValue(data, out buttonDef);
            if (buttonDef != null && buttonDef.gameObject != null) {
                buttonDef.gameObject.SetActive(visible);
            }
        }
    }
}
