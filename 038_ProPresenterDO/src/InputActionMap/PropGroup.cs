/*
 * Keeps one PropInputAction per prop cue, in source order, in step with the prop group's
 * collection and name changes. Initialize subscribes and appends an action for each existing prop.
 * Later adds, removes and renames arrive through the handlers. DeserializeProps matches stored key
 * mappings back to actions by prop ID or name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;

namespace ProPresenter.DO.InputActionMap
{
    public class PropGroup : InputActionGroupBase
    {
        /// <summary>
        /// Pending mapping snapshot; it is set only on a Remove and cleared by the parameterless
        /// DeserializeProps.
        /// </summary>
        private IEnumerable<KeyMapping> _protoKeyMappings;

        public PropGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent) { }

        public void Initialize(IPropGroup props)
        {
            if (props != null)
            {
                props.CollectionChanged += Props_CollectionChanged;
                // Passing Collection.Count as the index appends each action, so the props keep
                // their order.
                props.ForEach(m => AddProp(Collection.Count, m));
            }

            DeserializeProps();
        }

        private void Props_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                    // The snapshot is taken before the old actions are removed, and it is
                    // reapplied to the remaining actions at the end of this handler.
                    _protoKeyMappings = this.Serialize().ToArray();
                    break;
            }

            e.OldItems?.OfType<IPropCue>()?.ForEach(RemoveProp);
            // For example, new items A and B at index 3 are inserted as B at 3 and then A at 3,
            // which gives A, B.
            e.NewItems?.OfType<IPropCue>()?.Reverse()?.ForEach(m => AddProp(e.NewStartingIndex, m)); //iterate in reverse since we are inserting so we will maintain the original order
            DeserializeProps();
            CheckConflict();
        }

        private void AddProp(int index, IPropCue prop)
        {
            // The CreateInputAction override always returns a PropInputAction. The prop is
            // subscribed only when the action is built.
            if (CreateInputAction(prop.Name, prop.Name) is PropInputAction newAction)
            {
                prop.PropertyChanged += Prop_PropertyChanged;
                newAction.SetPropId(new Identifier(prop.ID, prop.Name));
                Insert(index, newAction);
            }
        }

        private void Prop_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IPropCue.Name))
            {
                if (sender is IPropCue prop)
                {
                    // Only renames are handled, and only the label changes; PropId keeps the name
                    // it was created with.
                    var action = Collection.OfType<PropInputAction>().FirstOrDefaultBy(i => i.PropId?.ID == prop.ID, i => i.PropId?.Name == prop.Name);
                    if (action != null)
                    {
                        action.Label = prop.Name;
                    }
                }
            }
        }

        private void RemoveProp(IPropCue prop)
        {
            prop.PropertyChanged -= Prop_PropertyChanged;
            
            // This lookup is by prop ID only, unlike the rename and deserialize paths.
            var action = Collection.OfType<PropInputAction>().FirstOrDefault(i => i.PropId?.ID == prop.ID);
            Remove(action);
        }

        protected override InputAction CreateInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures = null, IEnumerable<string> accessPath = null, bool requireModifiers = true)
        {
            // accessPath and requireModifiers are ignored.
            return new PropInputAction(identifier, label, defaultGestures, this);
        }

        internal void DeserializeProps(List<KeyMapping> protoKeyMappings, bool fallbackToName = true)
        {
            // Iterating a copy lets matched mappings be removed from the caller's list. What
            // remains afterwards found no action, and a null list does nothing.
            foreach (var protoKeyMap in protoKeyMappings?.ToArray() ?? Enumerable.Empty<KeyMapping>())
            {
                var action = Collection.OfType<PropInputAction>().FirstOrDefaultBy(
                    i => i.PropId?.ID == protoKeyMap.PropIdentifier?.ParameterUuid.ToGuid(),
                    i => fallbackToName && protoKeyMap.PropIdentifier != null && i.PropId?.Name == protoKeyMap.PropIdentifier.ParameterName);
                if (action != null)
                {
                    protoKeyMappings.Remove(protoKeyMap);
                    action.DeserializeKeyboardGesture(protoKeyMap);
                }
            }
        }

        private void DeserializeProps()
        {
            if (_protoKeyMappings == null)
                return;

            DeserializeProps(_protoKeyMappings.ToList());
            _protoKeyMappings = null;
        }

        protected override bool CanConflict(InputActionGroupBase other)
        {
            return !(other is EditorMenuGroup); //we want to ignore this for the editor menu group (think 'delete' key)
        }
    }
}
