/*
 * Represents a triggered action that clears one clear group, identified by an id plus a name and
 * resolved against a shared group collection. The identification lives in a private record
 * property whose setter raises change notices for the id, name, Target and IsValid. That property
 * is fed by the entity binder, the undoable SetIdentifier, Deserialize and renames of the matching
 * group. Target looks the group up by id and falls back to name, and the action is valid only when
 * a group is found. Handlers on the collection and on each group are attached on assignment,
 * dropped in Dispose and restored by Reattach.
 */
using System;
using System.Linq;
using Pro;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.MessageService;
using Pro.Common.ObjectBinding;
using Pro.Common.Reactive;
using Pro.Common.Threading;
using Pro.DO.Application;
using Pro.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ApplicationConfiguration;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Presentation;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pro.Common.Utility;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.DO.Triggering.Action;
using Pro.Common.Nullability;
using Pro.Transport.MidiShowControl.V2;
using ProPresenter.DO.Network.RestApi.V1.ApiContracts;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using IAction = Pro.DO.Triggering.IAction;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Entity = Pro.Entity;
using System.Runtime.InteropServices;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Clears a specifc group via triggered action
    /// </summary>
    public class ClearGroupAction : ActionBase, IScrimSource, ITimelineItem, IActionDataIdentifier
    {
        #region Binding

        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory,
                                                                                  ClearGroupAction left, Entity.IAction right)
        {
            // Forcing the clear-group case up front means ClearGroupData finds data when binding
            // begins; any other action data on the entity is replaced.
            if (right.ActionTypeData.Value is not Entity.IAction.Types.IActionTypeData.IClearGroup)
            {
                right.ActionTypeData.Set(Entity.IAction.Types.IActionTypeData.IClearGroup.Create(entityFactory));
            }

            var binder = new ObjectBinder<ClearGroupAction, Entity.IAction>(left, right);

            // GroupIdentification
            binder.Bind(
                leftWhenChanges: l => l.WhenPropertyChanges(nameof(GroupIdentification)),
                rightWhenChanges: r => r.ActionTypeData.WhenCaseChanges(data => (data as Entity.IAction.Types.IActionTypeData.IClearGroup)?.Value.Identification.WhenAnyValueChanges),
                (l, r) =>
                {
                    // The early return covers an entity that has since switched to another case or
                    // holds no clear-group value.
                    var data = ClearGroupData(r);
                    if (data is null) return;
                    data.Identification.Value.ParameterUuid.Set(l.GroupID.NullIfEmpty());
                    data.Identification.Value.ParameterName.Set(l.GroupName);
                },
                (r, l) =>
                {
                    var data = ClearGroupData(r);
                    if (data is null) return;
                    // A missing uuid reads back as Guid.Empty and a missing name as an empty
                    // string; the with expression keeps any other members of the record.
                    l.GroupIdentification = l.GroupIdentification with
                    {
                        Id = (data.Identification.Value.ParameterUuid.Value).GetValueOrDefault(Guid.Empty),
                        Name = data.Identification.Value.ParameterName.Value ?? string.Empty
                    };
                },
                null,
                scheduler.Scheduler);

            return left.Bind(scheduler, entityFactory, right, binder);
        }

        /// <summary>
        /// Null both when the entity holds another case and when the clear-group case carries no
        /// value.
        /// </summary>
        private static Entity.IAction.Types.IClearGroupType ClearGroupData(Entity.IAction action) => (action.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IClearGroup)?.Value;

        #endregion

        #region Overrides

        public override ActionType ActionType => ActionType.ClearGroup;

        #endregion

        #region Public Properties

        public Guid GroupID => GroupIdentification.Id;

        public string GroupName => GroupIdentification.Name;

        private Identification GroupIdentification
        {
            get
            {
                return _groupIdentification;
            }

            set
            {
                // The callback given to SetValue raises every property derived from the
                // identification and calls OnDataModified, so one assignment refreshes id, name,
                // target and validity together.
                SetValue(nameof(GroupIdentification), ref _groupIdentification, value,
                    (o, n) =>
                    {
                        OnPropertyChanged(nameof(GroupID));
                        OnPropertyChanged(nameof(GroupName));
                        OnPropertyChanged(nameof(Target));
                        OnPropertyChanged(nameof(IsValid));
                        OnDataModified();
                    });
            }

        }

        private Identification _groupIdentification = Identification.Empty();

        /// <summary>
        /// Resolves the group on every read with no caching, so a group that was added, removed or
        /// renamed is seen at once; null when no collection was assigned.
        /// </summary>
        public ClearGroup Target
        {
            get
            {
                // Read once into a local so the null check and the lookup use the same reference.
                var collection = _clearGroups;
                if (collection == null) return null;

                //try to find by id first
                return collection.FirstOrDefaultBy(
                    m => m.ID == GroupID,
                    m => m.Name == GroupName);
            }
        }

        public override bool IsValid => Target is not null;

        #endregion

        #region IScrimSource Implementation

        public ScrimPosition Position => ScrimPosition.TopLeft;

        public DisplayMode DisplayMode => DisplayMode.Label;

        public bool IsEditable => true;

        public ProPresenter.DO.ListViewType ListViewType => ProPresenter.DO.ListViewType.Content;

        #endregion

        protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_CLEAR_GROUP_title");

        #region ITimelineItem Members

        public TimelineItemType TimelineItemType => TimelineItemType.Actions;

        #endregion

        #region Construction

        private ClearGroupCollection _clearGroups;
        private bool _isSubscribed;

        /// <summary>
        /// The parameterless form binds to DataVault.ClearGroups.
        /// </summary>
        public ClearGroupAction() : this(DataVault.ClearGroups) { }

        public ClearGroupAction(ClearGroupCollection clearGroups)
        {
            AssignClearGroups(clearGroups);
        }

        #endregion

        #region Public methods

        public void AssignClearGroups(ClearGroupCollection clearGroups)
        {
            // Only the first non-null collection is kept and later calls are ignored; after a null
            // assignment a later call can still attach one.
            if (_clearGroups != null) return;

            _clearGroups = clearGroups;

            if (clearGroups != null)
            {
                _isSubscribed = true;
                clearGroups.CollectionChanged += ClearGroups_CollectionChanged;

                // Each existing group gets a handler so that a rename of the referenced group
                // flows into GroupIdentification.
                clearGroups.ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);

                LinkProperties(nameof(Name),
                    new[] { nameof(Target),
                    nameof(IsValid) });
            }

            // IsValid is raised in both branches so listeners re-read it after the assignment.
            NotifyPropertyChange();
        }

        private void NotifyPropertyChange()
        {
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Moves the per-group handler from removed groups to added ones, then re-raises IsValid
        /// because an add or remove can make Target appear or vanish.
        /// </summary>
        private void ClearGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //unhook old items
            e.OldItems?.OfType<ClearGroup>().ForEach(m => m.PropertyChanged -= ClearGroup_PropertyChanged);

            //hook up new items
            e.NewItems?.OfType<ClearGroup>().ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);

            NotifyPropertyChange();
        }

        private void ClearGroup_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is ClearGroup group)
            {
                //is it the one I care about?
                if (group.ID == GroupID && e.PropertyName == nameof(ClearGroup.Name))
                {
                    // Example: if the group with id X is renamed from "Intro" to "Outro",
                    // GroupName becomes "Outro" while GroupID stays X, so the name fallback in
                    // Target and the serialized name keep matching that group.
                    GroupIdentification = GroupIdentification with { Name = group.Name };
                }
            }

            // Forwarded for every property change on any group, not only the matching one, so the
            // values linked in AssignClearGroups get refreshed.
            RaiseLinkedValues(sender, e);
        }

        public override void Reattach()
        {
            // Takes up again the handlers Dispose removed. A rename of the group made while
            // detached is caught up, and IsValid is raised since groups may have come or gone.
            if (_isSubscribed || _clearGroups == null) return;

            _isSubscribed = true;
            _clearGroups.CollectionChanged += ClearGroups_CollectionChanged;
            _clearGroups.ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);
            // The catch-up matches by id only; a group that is found solely by name leaves the
            // identification unchanged.
            if (_clearGroups.FirstOrDefault(m => m.ID == GroupID) is { } group)
            {
                GroupIdentification = GroupIdentification with { Name = group.Name };
            }

            NotifyPropertyChange();
        }

        protected override void Dispose(bool disposing)
        {
            // The collection is shared, so its handlers and those on each group are removed here;
            // otherwise a discarded action stays reachable from it and keeps reacting.
            if (disposing && _isSubscribed)
            {
                _clearGroups.CollectionChanged -= ClearGroups_CollectionChanged;
                _clearGroups.ForEach(m => m.PropertyChanged -= ClearGroup_PropertyChanged);
                _isSubscribed = false;
            }

            base.Dispose(disposing);
        }

        public override IAction Clone()
        {
            // Throws when no collection was assigned, because the copy is built on the same shared
            // collection.
            _clearGroups.ThrowWhenNull();

            return CopyProperties(new ClearGroupAction(_clearGroups));
        }

        protected override T CopyProperties<T>(T action)
        {
            if (action is ClearGroupAction clearGroupAction)
            {
                // The copy takes the id and name through SetIdentifier, so the change is committed
                // to the copy's undo stack if it has one.
                clearGroupAction.SetIdentifier(GroupID, GroupName);
            }

            return base.CopyProperties(action);
        }

        public void SetIdentifier(Guid id, string name)
        {
            var oldValue = GroupIdentification;
            var newValue = GroupIdentification with
            {
                Id = id,
                Name = name
            };

            // Records a step whose undo restores the old record and whose redo reapplies the new
            // one; with no undo stack the value is just set below.
            UndoStack?.Commit(UndoActionTypes.ActionSetClearGroup.ToAction(),
                () => GroupIdentification = oldValue,
                () => GroupIdentification = newValue);

            GroupIdentification = newValue;
        }

        public override Action Serialize()
        {
            Action data = base.Serialize();

            data.ClearGroup = new Action.Types.ClearGroupType()
            {
                Identification = new CollectionElementType()
                {
                    ParameterUuid = GroupID.ToUUID(),
                    ParameterName = GroupName ?? string.Empty
                }
            };

            return data;
        }

        public override void Deserialize(Action data, ApplicationData applicationData)
        {
            // A missing identification becomes an empty id and name. The action then stays invalid
            // unless a group matches. base.Deserialize reads the shared state first.
            base.Deserialize(data, applicationData);

            // When the message has no clear-group data, the current identification is kept
            // unchanged.
            if (data?.ClearGroup != null)
            {
                GroupIdentification = GroupIdentification with
                {
                    Id = data.ClearGroup.Identification?.ParameterUuid.ToGuid() ?? Guid.Empty,
                    Name = data.ClearGroup.Identification?.ParameterName ?? string.Empty
                };
            }
        }
        #endregion
    }
}
