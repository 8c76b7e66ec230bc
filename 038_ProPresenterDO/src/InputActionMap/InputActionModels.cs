/*
 * Mirrors a macro-group collection as a list of input-action groups and defines the input action
 * bound to one macro. ChangeSource detaches from the old source, hands each existing MacroGroup to
 * the tear-down callback, clears, rebuilds through the setup callback and then subscribes. After
 * that, change events are applied to the base Collection at the same indexes, so both lists must
 * stay index-aligned. MacroInputAction takes its label from its macro identifier's name.
 */
using Pro.Common.Collections;
using Pro.UI.InputActions;
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using System.Collections.Specialized;
using Pro.Localization;
using Pro.Common.FeatureFlag;


namespace ProPresenter.DO.InputActionMap
{
    public class MacroGroupsInputActionCollection : InputActionGroupCollectionBase
    {
        /// <summary>
        /// Turns one source macro group into the MacroGroup kept here; called for every initial
        /// item and for every added item.
        /// </summary>
        private readonly Func<IMacroGroup, MacroGroup> _setup;
        /// <summary>
        /// Optional; when null, groups are dropped without any clean-up call.
        /// </summary>
        private readonly Action<MacroGroup> _tearDown;

        protected internal IMacroGroupCollection Source { get; private set; }

        public MacroGroupsInputActionCollection(Func<IMacroGroup, MacroGroup> setup, Action<MacroGroup> tearDown)
        {
            _setup = setup;
            _tearDown = tearDown;
        }

        public void ChangeSource(IMacroGroupCollection collection)
        {
            if (Source != null)
            {
                Source.CollectionChanged -= OnSourceCollectionChanged;
                if (_tearDown != null)
                {
                    Collection.OfType<MacroGroup>().ForEach(t => _tearDown.Invoke(t));
                }
                Collection.Clear();
            }
            // Source is set before GenerateGroups runs because that method reads Source; passing
            // null leaves the list empty and unsubscribed.
            Source = collection;
            GenerateGroups();
            if (Source != null)
            {
                Source.CollectionChanged += OnSourceCollectionChanged;
            }
        }

        private void GenerateGroups()
        {
            var source = Source;
            if (source == null) { return; }
            source.Select(_setup)?.ForEach(AddInputActionGroup);
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add when e.NewItems is { } items:
                    // Items are inserted in reverse at the same start index so they end up in
                    // source order: adding A, B at index 2 inserts B at 2, then A at 2, giving A,
                    // B.
                    items.Cast<IMacroGroup>().Reverse().Select(s => _setup.Invoke(s))?.ForEach(t => Collection.Insert(e.NewStartingIndex, t!));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (_tearDown != null)
                    {
                        // Tear-down runs before the removal so the callback still sees the groups;
                        // the skipped and taken range is counted over MacroGroup entries only.
                        Collection.OfType<MacroGroup>().Skip(e.OldStartingIndex).Take(e.OldItems?.Count ?? 0).ForEach(t => _tearDown.Invoke(t));
                    }
                    Collection.RemoveAtRange(e.OldStartingIndex, e.OldItems?.Count ?? 0);
                    break;
                case NotifyCollectionChangedAction.Move:
                    Collection.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    Refresh();
                    break;
                case NotifyCollectionChangedAction.Replace:
                    break;
            }
        }

        private void Refresh()
        {
            if (_tearDown != null)
            {
                Collection.OfType<MacroGroup>().ForEach(t => _tearDown.Invoke(t));
            }
            Collection.Clear();
            GenerateGroups();
        }
    }

    public class MacroInputAction : InputAction
    {
        public override InputActionType Type => InputActionType.Macro;

        public ProPresenter.DO.Actions.Identifier? MacroId { get; private set; }

        protected override bool RequireModifiers => false;

        public MacroInputAction(
            string identifier,
            string label,
            IEnumerable<VirtualKeyGesture> defaultGestures,
            MacroGroup parentGroup) : base(identifier, label, defaultGestures, parentGroup)
        {
        }

        public void SetMacroId(Identifier? macroId)
        {
            MacroId = macroId;
            // A null identifier clears the label as well; only the MacroId change is raised from
            // here.
            Label = macroId?.Name;
            OnPropertyChanged(nameof(MacroId));
        }

        /// <summary>
        /// The target pairs the macro's ID with the current label; with no MacroId the ID part is
        /// null.
        /// </summary>
        public override Pro.Entity.IKeyMapping.Types.TargetIdentifier GetTargetIdentifier() =>
            new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier(
                new Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey(MacroId?.ID, Label));
    }
}
