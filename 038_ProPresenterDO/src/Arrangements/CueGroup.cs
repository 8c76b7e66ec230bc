/*
 * Wraps a CueGroupData record holding a group's label and cue collection, adding undo-recorded
 * label assignment, change notification, and conversion to and from protobuf and entity placement
 * nodes. The copy constructor shares the same data object instead of copying it, so IsSameGroup is
 * true for copies and label or cue changes show through each wrapper. Data property changes are
 * re-raised through linked properties, and label or cue changes surface as DataModified.
 * CreatePlacementBinder keeps the label reference in sync with a placement node's kind in both
 * directions, holding one inner data binder at a time.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Entity.Extensions;
using static Pro.Entity.IPresentation.Types;
using Pro.Entity.Properties;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.DO.Application;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Arrangements
{
    public class CueGroup : LinkedNotifyPropertyChangedBase
    {
        #region Fields

        /// <summary>
        /// May be shared by several CueGroup wrappers; identity comparisons rely on this reference.
        /// </summary>
        private CueGroupData _data;

        private UndoStack _undoStack;

        #endregion

        #region Properties

        // For Entity Binder
        internal void SetIdentifierFromEntity(Guid id) => _data.SetIdentifierFromEntity(id);

        public Guid ID => _data.ID;

        public GroupLabel Label => _data.Label;

        /// <summary>
        /// Returns the same label as Label; the placement binder watches this name for changes.
        /// </summary>
        public GroupLabel LabelReference => _data.Label;

        public CueCollection Cues => _data.Cues;

        #endregion

        #region Constructors

        private CueGroup(CueGroupData data, UndoStack undoStack)
        {
            _data = data;
            _undoStack = undoStack;

            LinkProperties(nameof(Label), nameof(Label));

            LinkProperties(nameof(LabelReference), nameof(LabelReference));
            // A label change on the data is reported as a modification of the group.
            LinkAction(nameof(Label), () => OnDataModified());

            _data.PropertyChanged += RaiseLinkedValues;

            // Edits to the cues bubble up as a DataModified of the group.
            _data.Cues.DataModified += s => OnDataModified();
        }

        public CueGroup(ProPresenter.DO.Presentation.IPresentation parentPresentation, GroupLabel label, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
            : this(new CueGroupData(new CueCollection(parentPresentation, factoryProvider, transitionDescriptions), label), parentPresentation.UndoStack) { }

        /// <summary>
        /// Shares the other group's data and undo stack rather than duplicating them.
        /// </summary>
        public CueGroup(CueGroup group)
            : this(group._data, group._undoStack) { }

        #endregion

        #region Events

        public event Action<CueGroup> DataModified;

        #endregion

        #region Public Methods

        public void AssignLabel(GroupLabel label)
        {
            // The group stores a clone whose MasterLabel points at the given label. Serialize
            // later writes the master's ID and text as the application group fields.
            GroupLabel labelClone = label.Clone();
            labelClone.MasterLabel = label;
            // The old and new labels are recorded before the assignment, so undo can restore the
            // previous label on the data object.
            _undoStack.Commit(Pro.DO.Reversibility.UndoActionTypes.AssignLabel.ToAction(), _data, nameof(CueGroupData.Label), _data.Label, labelClone);
            _data.Label = labelClone;
        }

        /// <summary>
        /// Compares the shared data by reference, so a copy made with the copy constructor counts
        /// as the same group.
        /// </summary>
        public Boolean IsSameGroup(CueGroup other) => ReferenceEquals(_data, other._data);

        #endregion

        #region Private Methods

        private void OnDataModified() => DataModified?.Invoke(this);

        #endregion

        #region Serialization

        public Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup Serialize()
        {
            // With no MasterLabel, the application group identifier is null and its name is empty.
            // A null label text becomes an empty name, and cue identifiers follow the order of
            // Cues.
            Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup protoCueGroup = new Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup()
            {
                Group = new()
                {
                    ApplicationGroupIdentifier = _data.Label.MasterLabel?.ID.ToUUID(),
                    ApplicationGroupName = _data.Label.MasterLabel?.Text ?? String.Empty,
                    Uuid = ID.ToUUID(),
                    Name = _data.Label.Text ?? String.Empty,
                    Color = _data.Label.Color?.ToProtoColor(),
                    HotKey = _data.Label.Hotkey.Serialize()
                },
                CueIdentifiers =
                {
                    Cues.Select(c => c.ID.ToUUID())
                }
            };

            return protoCueGroup;
        }

        public void Deserialize(Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup cueGroup, IEnumerable<Pro.SerializationInterop.RVProtoData.Cue> protoCues, ApplicationData applicationData) => _data.Deserialize(cueGroup, protoCues, applicationData);

        #endregion

        #region Entity Binder

        public static ObjectBinder<CueGroup, ICueGroupPlacementNode> CreatePlacementBinder(IProPresenterDOFactoryProvider factoryProvider, CueGroup left, ICueGroupPlacementNode right)
        {
            var entityFactory = factoryProvider.EntityFactory;
            // Replacing its Disposable disposes the previous inner binder, so at most one data
            // binder stays live.
            var metadataBinder = new SerialDisposable();

            var binder = new ObjectBinder<CueGroup, ICueGroupPlacementNode>(left, right);

            // Bind left's LabelReference into right's Kind
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(LabelReference)),
                r => r.Kind.WhenValueChanges,
                (l, r) =>
                {
                    // Left to right builds a fresh group kind, binds the data to it, and fills it
                    // from the data before it is set on the node.
                    var newKind = entityFactory.Create<ICueGroupPlacementNode.Types.IKind.IGroup>();
                    var groupBinder = CueGroupData.CreatePlacementBinder(l._data, newKind.Value);

                    metadataBinder.Disposable = groupBinder;
                    groupBinder.InitializeRightFromLeft();

                    r.Kind.Set(newKind);
                },
                (r, l) =>
                {
                    // Right to left adopts the node's UUID first. A kind that is not a group drops
                    // the inner binder and leaves the label untouched.
                    l._data.SetIdentifierFromEntity(r.Uuid.Value);

                    if (r.Kind.Value is not ICueGroupPlacementNode.Types.IKind.IGroup groupKind)
                    {
                        metadataBinder.Disposable = null;
                        return;
                    }

                    var groupBinder = CueGroupData.CreatePlacementBinder(l._data, groupKind.Value);

                    metadataBinder.Disposable = groupBinder;
                    groupBinder.InitializeLeftFromRight();
                });

            // Registered with the outer binder so that the inner binder's holder is handled along
            // with the outer binder.
            binder.RegisterChildDisposable(() => metadataBinder);

            return binder;
        }

        #endregion
    }
}
