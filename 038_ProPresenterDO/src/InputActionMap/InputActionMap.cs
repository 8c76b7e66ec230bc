/*
 * Defines shortcut groups for the input action map. PropsGroupsGroup mirrors a prop group
 * collection: its children collection is built with SetupGroup and TeardownGroup as callbacks. A
 * map from each input-side group back to its source group lets renames update labels and lets
 * teardown unhook handlers. Key mappings of removed props are stashed and handed back to groups
 * when props are added, and CollectionDataChanged reports any change in the children or a group's
 * contents. ReflowMenuGroup and ScreensMenuGroup register fixed actions with default Ctrl-based
 * gestures.
 */
using Pro.Common.Collections;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.UI.InputActions;
using ProPresenter.DO.Props;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;



namespace ProPresenter.DO.InputActionMap
{
    public class PropsGroupsGroup : InputActionGroupBase
    {
        private readonly PropGroupInputActionCollection _children;
        /// <summary>
        /// Maps each input-side PropGroup to its source IPropGroup, so teardown can detach
        /// PropertyChanged from the source and a rename can find the matching input group.
        /// </summary>
        private readonly Dictionary<PropGroup, IPropGroup> _groupsData = new Dictionary<PropGroup, IPropGroup>();
        /// <summary>
        /// Holds the serialized mappings of props removed from any group; the code here only ever
        /// appends to it.
        /// </summary>
        private readonly List<KeyMapping> _groupsKeyMappings = new List<KeyMapping>();
        
        /// <summary>
        /// Raised for top-level child changes and for changes inside any wired group.
        /// </summary>
        internal event Action CollectionDataChanged;
        
        public PropsGroupsGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
        {
            // Setup and teardown callbacks are supplied at construction, before any source is
            // given through Initilalize, so every group created later gets wired.
            _children = new PropGroupInputActionCollection(SetupGroup, TeardownGroup);
            Children = _children;
            Children.CollectionChanged += Children_CollectionChanged;
        }

        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionDataChanged?.Invoke();
        }

        #region Initialization

        /// <summary>
        /// Swaps the source behind the children collection; group creation and removal go through
        /// the SetupGroup and TeardownGroup callbacks given to it.
        /// </summary>
        public void Initilalize(IPropGroupCollection propGroupCollection)
        {
            _children.ChangeSource(propGroupCollection);
        }

        /// <summary>
        /// The input group is initialized before DataModified and CollectionChanged are hooked, so
        /// changes it raises during Initialize never reach OnDataModified or
        /// Group_CollectionChanged.
        /// </summary>
        private PropGroup SetupGroup(IPropGroup group)
        {
            var inputGroup = new PropGroup(group.Name, _children);
            inputGroup.Initialize(group);
            inputGroup.DataModified += OnDataModified;
            
            group.PropertyChanged += Group_PropertyChanged;
            inputGroup.CollectionChanged += Group_CollectionChanged;
            
            // A fresh PropGroup is created on each call, so each setup adds its own map entry.
            _groupsData[inputGroup] = group;
            return inputGroup;
        }

        private void Group_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each removed PropInputAction is serialized and non-null results are appended to the
            // stash; for example, removing two props where one serializes to null adds one
            // mapping. Null OldItems yields nothing.
            if(e.Action == NotifyCollectionChangedAction.Remove)
            {
                (e.OldItems?.OfType<PropInputAction>().Select(g => g.Serialize()).ToArray() ?? [])
                                                 .NonNull()
                                                 .ForEach(_groupsKeyMappings.Add);
            }
            
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // The whole stash is passed, not only the mappings of the added items; the sending
                // group decides which mappings apply.
                if (sender is PropGroup inputGroup)
                {
                    inputGroup.DeserializeProps(_groupsKeyMappings, false);
                }
            }
            
            CollectionDataChanged?.Invoke();
        }

        /// <summary>
        /// Only groups found in the map are unhooked and removed; an unknown group is ignored.
        /// </summary>
        private void TeardownGroup(PropGroup group)
        {
            if (_groupsData.TryGetValue(group, out var propGroup))
            {
                group.DataModified -= OnDataModified;
                group.CollectionChanged -= Group_CollectionChanged;
                propGroup.PropertyChanged -= Group_PropertyChanged;
                _groupsData.Remove(group);
            }
        }

        /// <summary>
        /// Reacts only to "Name" changes, finding the input group by a linear search over the map's
        /// values; renaming a source to "Stage" sets that input group's Label to "Stage".
        /// </summary>
        private void Group_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is IPropGroup group && e.PropertyName == "Name")
            {
                var inputGroup = _groupsData.FirstOrDefault(kvp => kvp.Value == group).Key;
                if (inputGroup != null)
                {
                    inputGroup.Label = group.Name;
                }
            }
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Lazily yields one mapping per PropInputAction across all groups, in child order; other
        /// action types are skipped.
        /// </summary>
        public IEnumerable<KeyMapping> SerializeGroups()
        {
            foreach (var action in GetAllActions())
                yield return action.Serialize();
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// A null Children gives an empty sequence instead of throwing.
        /// </summary>
        private IEnumerable<PropInputAction> GetAllActions()
            => Children?.SelectMany(g => g.OfType<PropInputAction>()) ?? [];
        #endregion
    }

    /// <summary>
    /// Text formatting actions; each Add call takes a key, a localized label and optionally default
    /// gestures.
    /// </summary>
    public class ReflowMenuGroup : InputActionGroupBase
    {
        public InputAction Bold { get; }
        public InputAction Italic { get; }
        public InputAction Underline { get; }
        public InputAction StrikeThrough { get; }
        public InputAction Bigger { get; }
        public InputAction Smaller { get; }

        public ReflowMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
        {
            Bold = Add("MAIN_MENU_EDITOR_TEXT_BOLD_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BOLD_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.B, ModifierKeys.Control).ToEnumerable());
            Italic = Add("MAIN_MENU_EDITOR_TEXT_ITALIC_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ITALIC_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.I, ModifierKeys.Control).ToEnumerable());
            Underline = Add("MAIN_MENU_EDITOR_TEXT_UNDERLINE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_UNDERLINE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.U, ModifierKeys.Control).ToEnumerable());
            // StrikeThrough gets no default gesture, unlike its neighbours.
            StrikeThrough = Add("MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title"));
            // OemPlus and OemMinus with Ctrl give the defaults for Bigger and Smaller.
            Bigger = Add("MAIN_MENU_EDITOR_TEXT_BIGGER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BIGGER_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.OemPlus, ModifierKeys.Control).ToEnumerable());
            Smaller = Add("MAIN_MENU_EDITOR_TEXT_SMALLER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SMALLER_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.OemMinus, ModifierKeys.Control).ToEnumerable());
        }

        /// <summary>
        /// Gestures here are never checked against EditorMenuGroup or PresentationMenuGroup, so
        /// Ctrl+B may be shared with those groups; any other group is checked.
        /// </summary>
        protected override bool CanConflict(InputActionGroupBase other)
            => other is not EditorMenuGroup && other is not PresentationMenuGroup;
    }

    public class ScreensMenuGroup : InputActionGroupBase
    {
        public InputAction AudienceEnable { get; }
        public InputAction EditLooks { get; }
        public InputAction StageEnable { get; }
        public InputAction EditLayouts { get; }
        public InputAction EditSelectedLayout { get; }
        public InputAction ConfigureScreens { get; }
        public InputAction StartCapture { get; }
        public InputAction StopCapture { get; }
        public InputAction CaptureSettings { get; }

        public ScreensMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
        {
            // Default gestures use digit keys: Ctrl+1 audience, Ctrl+Shift+1 looks, Ctrl+Alt+1
            // configure screens, Ctrl+2 stage, Ctrl+4 layouts.
            AudienceEnable = Add("MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D1, ModifierKeys.Control).ToEnumerable());
            EditLooks = Add("MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D1, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable());
            StageEnable = Add("MAIN_MENU_SCREEN_ENABLE_STAGE_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_ENABLE_STAGE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D2, ModifierKeys.Control).ToEnumerable());
            EditLayouts = Add("MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D4, ModifierKeys.Control).ToEnumerable());
            ConfigureScreens = Add("MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D1, ModifierKeys.Control | ModifierKeys.Alt).ToEnumerable());
            // The three capture actions have no default gesture.
            StartCapture = Add("RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title", LocalizedStrings.Get("RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title"));
            StopCapture = Add("RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title", LocalizedStrings.Get("RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title"));
            CaptureSettings = Add("RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title", LocalizedStrings.Get("RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title"));
            // Registered last, after the capture actions; Ctrl+Shift+4 pairs with EditLayouts'
            // Ctrl+4.
            EditSelectedLayout = Add("MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title", LocalizedStrings.Get("MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.D4, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable());
        }
    }
}
