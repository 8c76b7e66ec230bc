/*
 * Represents an action that refers to a macro by a four-part identification: macro id and name,
 * plus parent collection id and name. It keeps that identification in step with the entity model
 * through object binders, which write the action's value into the entity and read entity changes
 * back on the UI scheduler. The macro itself is looked up lazily through a macro source to work
 * out validity and color, and the action re-raises those properties when the source reports
 * changes. Identifier changes go through the undo stack. Cloning and protobuf serialization copy
 * the same four values.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Specialized;
using System.Threading;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;

namespace ProPresenter.DO.Actions
{
    public class MacroAction : ActionBase, IScrimSource, IActionDataIdentifier, ProPresenter.DO.Presentation.ITimelineItem
    {
        public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler uiScheduler, IEntityFactory entityFactory, MacroAction left, Pro.Entity.IAction right) {
            // When the entity's action data holds any other case, it is replaced with fresh macro
            // data, so MacroData below finds a macro type for the first write.
            if (right.ActionTypeData.Value is not Pro.Entity.IAction.Types.IActionTypeData.IMacro) {
                right.ActionTypeData.Set(entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IMacro>());
            }
            var rightLinker = new ObjectBinder<MacroAction, Pro.Entity.IAction>(left, right);
            // The right-side trigger resubscribes whenever the data case changes and yields null
            // when the case is not macro. The first lambda pushes the action's identification into
            // the entity, and the second pulls the entity's value back, delivered on the UI
            // scheduler.
            rightLinker.Bind(l => l.WhenPropertyChanges(nameof(MacroIdentification)), r => r.ActionTypeData.WhenCaseChanges(d => (d as Pro.Entity.IAction.Types.IActionTypeData.IMacro)?.Value.Identification.WhenAnyValueChanges),
                (l, r) =>
                {
                    // MacroData returns null if the case was switched away from macro after
                    // binding, so both directions skip the write in that state.
                    if (MacroData(r) is Pro.Entity.IAction.Types.IMacroType macroType) {
                        WriteIdentification(l, macroType, entityFactory);
                    }
                },
                (r, l) =>
                {
                    if (MacroData(r) is Pro.Entity.IAction.Types.IMacroType macroType) {
                        ReadIdentification(macroType, l);
                    }
                },
                toLeftScheduler: uiScheduler.Scheduler);
            // The identification binder is passed to the inherited Bind, whose result is what
            // callers receive.
            return left.Bind(uiScheduler, entityFactory, right, rightLinker);
        }

        public static ObjectBinder<MacroAction, Pro.Entity.IAction.Types.IActionTypeData.IMacro> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MacroAction left, Pro.Entity.IAction.Types.IActionTypeData.IMacro entityActionData) {
            // The outer binder only carries the child binder built from the wrapped Value.
            // Registering that child lets its lifetime follow the returned binder.
            var actionDataBinder = new ObjectBinder<MacroAction, Pro.Entity.IAction.Types.IActionTypeData.IMacro>(left, entityActionData);
            var macroActionBinder = CreateBinder(scheduler, entityFactory, left, entityActionData.Value);
            actionDataBinder.RegisterChildDisposable(() => macroActionBinder);
            return actionDataBinder;
        }

        private static ObjectBinder<MacroAction, Pro.Entity.IAction.Types.IMacroType> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MacroAction left, Pro.Entity.IAction.Types.IMacroType macro) {
            // Unlike the IAction overload, this binds straight to a known macro type, so no case
            // check is needed.
            var rightLinker = new ObjectBinder<MacroAction, Pro.Entity.IAction.Types.IMacroType>(left, macro);

            rightLinker.Bind(
                l => l.WhenPropertyChanges(nameof(MacroIdentification)),
                r => r.Identification.WhenAnyValueChanges,
                (l, r) =>
                {
                    WriteIdentification(l, r, entityFactory);
                },
                (r, l) =>
                {
                    ReadIdentification(r, l);
                },
                toLeftScheduler: scheduler.Scheduler);

            return rightLinker;
        }

        private static void WriteIdentification(MacroAction left, Pro.Entity.IAction.Types.IMacroType macro, IEntityFactory entityFactory) {
            // MacroID passes through NullIfEmpty before being stored as the entity uuid.
            macro.Identification.Value.ParameterUuid.Set(left.MacroID.NullIfEmpty());
            macro.Identification.Value.ParameterName.Set(left.MacroName);
            // Each write creates a new parent collection element instead of editing the existing
            // one. It is attached first and then filled.
            var parentCollection = entityFactory.Create<ICollectionElementType>();
            macro.Identification.Value.ParentCollection.Set(parentCollection);
            parentCollection.ParameterUuid.Set(left.MacroParentCollectionID.NullIfEmpty());
            parentCollection.ParameterName.Set(left.MacroParentCollectionName);
        }

        private static void ReadIdentification(Pro.Entity.IAction.Types.IMacroType macro, MacroAction left) {
            // Missing entity values fall back to defaults. A missing uuid becomes Guid.Empty, a
            // null name becomes an empty string, and an absent parent collection gives Guid.Empty
            // plus an empty name.
            left.MacroIdentification = new Identification(
                macro.Identification.Value.ParameterUuid.ToGuidOrEmpty(),
                macro.Identification.Value.ParameterName.Value ?? string.Empty,
                macro.Identification.Value.ParentCollection.Value?.ParameterUuid.ToGuidOrEmpty() ?? Guid.Empty,
                macro.Identification.Value.ParentCollection.Value?.ParameterName.Value ?? string.Empty);
        }

        private static Pro.Entity.IAction.Types.IMacroType? MacroData(Pro.Entity.IAction action) {
            // Returns null whenever the action data is not the macro case.
            return (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IMacro)?.Value;
        }

        public override ActionType ActionType => ActionType.Macro;

        public Guid MacroID => MacroIdentification.Id;
        public string MacroName => MacroIdentification.Name;
        public Guid MacroParentCollectionID => MacroIdentification.ParentId;
        public string MacroParentCollectionName => MacroIdentification.ParentName;

        /// <summary>
        /// True only when a source is available and it finds a macro matching all four parts. With
        /// no source, this is false.
        /// </summary>
        public override bool IsValid => MacroSource?.FindMacro(MacroID, MacroName, MacroParentCollectionID, MacroParentCollectionName) != null;

        /// <summary>
        /// Null when there is no source or no matching macro.
        /// </summary>
        public System.Windows.Media.Color? MacroColor => MacroSource?.FindMacro(MacroID, MacroName, MacroParentCollectionID, MacroParentCollectionName)?.Color;

        public ScrimPosition Position => ScrimPosition.TopLeft;
        public DisplayMode DisplayMode => DisplayMode.Label;
        public bool IsEditable => true;
        public ListViewType ListViewType => ListViewType.Content;
        protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_MACRO_title");

        public ProPresenter.DO.Presentation.TimelineItemType TimelineItemType => ProPresenter.DO.Presentation.TimelineItemType.Actions;

        private IMacroSource? _macroSource;

        /// <summary>
        /// Each read retries Attach, so a source that was unavailable at construction can still be
        /// picked up later.
        /// </summary>
        private IMacroSource? MacroSource {
            get {
                Attach();
                return _macroSource;
            }
        }

        private readonly Func<IMacroSource?> _getMacroSource;

        private Identification _macroIdentification = Identification.Empty();
        private Identification MacroIdentification {
            get => _macroIdentification;
            // The change callback copies the new name into Name. It then raises notices for the
            // four derived properties, IsValid and MacroColor, before marking the data modified.
            set => SetValue(nameof(MacroIdentification), ref _macroIdentification, value, 
                (o, n) => {
                    Name = n.Name;
                    OnPropertyChanged(nameof(MacroID));
                    OnPropertyChanged(nameof(MacroName));
                    OnPropertyChanged(nameof(MacroParentCollectionID));
                    OnPropertyChanged(nameof(MacroParentCollectionName));
                    OnPropertyChanged(nameof(IsValid));
                    OnPropertyChanged(nameof(MacroColor));
                    OnDataModified();
                });
        }

        public MacroAction(IMacroSource macroSource, Guid? id = null) : this(() => macroSource, id) { }

        public MacroAction(Func<IMacroSource?> getMacroSource, Guid? id = null) {
            // A null id keeps whatever ID the base class already assigned.
            ID = id ?? ID;
            _getMacroSource = getMacroSource;
            // Attaching here subscribes to source events right away when the source already
            // exists.
            Attach();

            LinkProperties(nameof(Color), "MacroColor");
            LinkProperties(nameof(Name), "IsValid");
        }

        private void Attach() {
            if (_macroSource != null) {
                return;
            }
            var macroSource = _getMacroSource();
            if (macroSource == null) {
                return;
            }
            // Only the thread that stores the first source subscribes the handlers, so concurrent
            // Attach calls cannot add them twice. A losing thread's source is simply dropped.
            if (Interlocked.CompareExchange(ref _macroSource, macroSource, null) == null) {
                macroSource.MacroCollectionsChanged += MacroCollections_Changed;
                macroSource.MacroPropertyChanged += Macro_PropertyChanged;
            }
        }

        private void MacroCollections_Changed(object sender, NotifyCollectionChangedEventArgs e) {
            // A change to the collections may add or remove the referenced macro, so validity and
            // color are re-evaluated.
            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(MacroColor));
        }

        private void Macro_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only renames of the macro whose ID matches are followed. The with-expression keeps
            // the other three parts, and the setter then updates Name and any bound entity.
            if (sender is ProPresenterMacro macro && macro.ID == MacroID) {
                switch (e.PropertyName) {
                    case nameof(ProPresenterMacro.Name): MacroIdentification = MacroIdentification with { Name = macro.Name }; break;
                }
            }
            // Every property change from the source, matched or not, is also passed on to linked
            // values.
            RaiseLinkedValues(sender, e);
        }

        public void SetIdentifier(Guid id, string name, Guid parentCollectionID, string parentCollectionName) {
            // Setting identical values returns early, so no empty undo entry is recorded.
            if (MacroID == id && MacroName == name && MacroParentCollectionID == parentCollectionID && MacroParentCollectionName == parentCollectionName) {
                return;
            }

            // The old values are captured before the change so the undo closure can restore them.
            var oldId = MacroID;
            var oldName = MacroName;
            var oldParentCollectionID = MacroParentCollectionID;
            var oldParentCollectionName = MacroParentCollectionName;

            // With no undo stack, nothing is recorded, but the line after still applies the
            // change.
            UndoStack?.Commit(UndoActionTypes.ActionSetMacro.ToAction(), 
                () => Set(oldId, oldName, oldParentCollectionID, oldParentCollectionName), 
                () => Set(id, name, parentCollectionID, parentCollectionName));

            // The new identification is applied here, after the undo entry is committed.
            Set(id, name, parentCollectionID, parentCollectionName);

            void Set(Guid id, string name, Guid parentCollectionID, string parentCollectionName) {
                MacroIdentification = new Identification(id, name, parentCollectionID, parentCollectionName);
            }
        }

        void IActionDataIdentifier.SetIdentifier(Guid id, string name) {
            // This two-argument form clears the parent collection to Guid.Empty and an empty name.
            SetIdentifier(id, name, Guid.Empty, string.Empty);
        }

        /// <summary>
        /// The clone shares the same source factory but receives its own ID, since none is passed
        /// on.
        /// </summary>
        public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new MacroAction(_getMacroSource));

        protected override T CopyProperties<T>(T action) {
            if (action is MacroAction macroAction) {
                // Going through SetIdentifier means the copy can record an undo entry on the
                // clone's own stack.
                macroAction.SetIdentifier(MacroID, MacroName, MacroParentCollectionID, MacroParentCollectionName);
            }
            return base.CopyProperties(action);
        }

        public override Pro.SerializationInterop.RVProtoData.Action Serialize() {
            var result = base.Serialize();

            // Guid.Empty values are still written through ToUUID. A null MacroName is written as
            // an empty string.
            result.Macro = new Pro.SerializationInterop.RVProtoData.Action.Types.MacroType
            {
                Identification = new Pro.SerializationInterop.RVProtoData.CollectionElementType
                {
                    ParameterUuid = MacroID.ToUUID(),
                    ParameterName = MacroName ?? string.Empty,
                    ParentCollection = new Pro.SerializationInterop.RVProtoData.CollectionElementType {
                        ParameterUuid = MacroParentCollectionID.ToUUID(),
                        ParameterName = MacroParentCollectionName,
                    }
                }
            };

            return result;
        }

        public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, Pro.DO.Application.ApplicationData applicationData) {
            // Null data or data without a macro leaves the current identification unchanged. The
            // direct assignment bypasses the undo stack, and missing parts fall back to Guid.Empty
            // or an empty string.
            if (data?.Macro != null) {
                MacroIdentification = new Identification(
                    data.Macro.Identification?.ParameterUuid.ToGuid() ?? Guid.Empty,
                    data.Macro.Identification?.ParameterName ?? string.Empty,
                    data.Macro.Identification?.ParentCollection?.ParameterUuid.ToGuid() ?? Guid.Empty,
                    data.Macro.Identification?.ParentCollection?.ParameterName ?? string.Empty);
            }
        }
    }
}
