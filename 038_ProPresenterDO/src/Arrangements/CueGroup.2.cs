/*
 * Wraps one shared cue-group data object, holding a label and a cue list, and re-raises its
 * property changes and its cue edits as this group's own notifications. The copy constructor
 * shares that data, so several CueGroup wrappers can stand for the same group, and IsSameGroup
 * compares the data, not the wrapper. Label changes go through the undo stack, and serialization
 * writes the group's identity, label details and cue IDs to the proto form. A separate static
 * binder keeps a group in sync with a placement-node entity.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.Entity.Extensions;
using static Pro.Entity.IPresentation.Types;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using Pro.DO.Application;
using Pro.DO.Utility;
using System;
using Pro.DO.Reversibility;
using System.Linq;
using System.Reactive.Disposables;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Arrangements;

public class CueGroup : LinkedNotifyPropertyChangedBase
{
    /// <summary>
    /// May be shared with other CueGroup instances made by the copy constructor, so changes here
    /// show in all of them.
    /// </summary>
    private CueGroupData _data;
    private UndoStack _undoStack;

    internal void SetIdentifierFromEntity(System.Guid id) => _data.SetIdentifierFromEntity(id);

    /// <summary>
    /// Works in both directions. When LabelReference changes on the group, the node gets a new
    /// group kind and the metadata is pushed group-to-node. When the node's Kind changes, its Uuid
    /// becomes the group ID and the metadata is pulled node-to-group. A kind that is not a group is
    /// reported as an error and left unbound. The SerialDisposable disposes the previous metadata
    /// binder on each rebind, and it is disposed with the outer binder.
    /// </summary>
    public static ObjectBinder<CueGroup, ICueGroupPlacementNode> CreatePlacementBinder(IProPresenterDOFactoryProvider factoryProvider,
                                                                                       CueGroup left, ICueGroupPlacementNode right)
    {
        var entityFactory = factoryProvider.EntityFactory;
        var metadataBinder = new SerialDisposable();

        var binder = new ObjectBinder<CueGroup, ICueGroupPlacementNode>(left, right);

        binder.Bind(l => l.WhenPropertyChanges(nameof(CueGroup.LabelReference)),
                    r => r.Kind.WhenValueChanges,
                    (l, r) =>
                    {
                        var kind = entityFactory.Create<ICueGroupPlacementNode.Types.IKind.IGroup>();
                        r.Kind.Set(kind);

                        var metadataPlacementBinder = CueGroupData.CreatePlacementBinder(l._data, kind.Value);
                        metadataBinder.Disposable = metadataPlacementBinder;
                        metadataPlacementBinder.InitializeRightFromLeft();
                    },
                    (r, l) =>
                    {
                        l._data.SetIdentifierFromEntity(r.Uuid.Value);

                        if (r.Kind.Value is not ICueGroupPlacementNode.Types.IKind.IGroup group)
                        {
                            factoryProvider.ErrorReporter.Error("Presentation placement node {0} is not a group while binding group metadata.", r.Uuid.Value);
                            return;
                        }

                        var metadataPlacementBinder = CueGroupData.CreatePlacementBinder(l._data, group.Value);
                        metadataBinder.Disposable = metadataPlacementBinder;
                        metadataPlacementBinder.InitializeLeftFromRight();
                    });

        binder.RegisterChildDisposable(() => metadataBinder);

        return binder;
    }

    public System.Guid ID { get { return _data.ID; } }
    public GroupLabel Label { get { return _data.Label; } }
    /// <summary>
    /// Returns the same label as Label; the separate name gives the placement binder its own
    /// property to watch.
    /// </summary>
    public GroupLabel LabelReference { get { return _data.Label; } }
    public CueCollection Cues { get { return _data.Cues; } }

    private CueGroup(CueGroupData data, UndoStack undoStack)
    {
        _data = data;
        _undoStack = undoStack;

        // Linking before subscribing below means data changes forwarded by RaiseLinkedValues reach
        // these property names.
        LinkProperties(nameof(Label), nameof(Label));
        LinkProperties(nameof(LabelReference), nameof(LabelReference));

        LinkAction(nameof(Label), OnDataModified);

        _data.PropertyChanged += base.RaiseLinkedValues;
        // Edits to the cues make the group raise DataModified.
        _data.Cues.DataModified += _ => OnDataModified();
    }

    public CueGroup(IPresentation parentPresentation, GroupLabel label, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
        : this(new CueGroupData(new CueCollection(parentPresentation, factoryProvider, transitionDescriptions), label), 
               parentPresentation.UndoStack)
    {
    }

    /// <summary>
    /// Shares the source's data and undo stack, so the two objects stay in step and IsSameGroup
    /// returns true for them.
    /// </summary>
    public CueGroup(CueGroup group)
        : this(group._data, group._undoStack)
    {
    }

    public event Action<CueGroup> DataModified;

    /// <summary>
    /// Stores a clone whose MasterLabel points back to the given label, so the group keeps its own
    /// copy while linked to the source. The old and new labels are committed to the undo stack
    /// before the data is changed.
    /// </summary>
    public void AssignLabel(GroupLabel label)
    {
        var newValue = label.Clone();
        newValue.MasterLabel = label;

        _undoStack.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AssignArrangementLabel), _data, nameof(_data.Label), _data.Label, newValue);
        _data.Label = newValue;
    }

    public bool IsSameGroup(CueGroup other) => _data == other._data;

    private void OnDataModified() => DataModified?.Invoke(this);

    public Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup Serialize()
    {
        // The application group ID and name come from the master label; when it is absent the ID
        // is null and the name is empty. A null label text is also written as an empty string.
        var protoGroupCue = new Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup()
        {
            Group = new Group()
            {
                ApplicationGroupIdentifier = _data.Label.MasterLabel?.ID.ToUUID(),
                ApplicationGroupName = _data.Label.MasterLabel?.Text ?? string.Empty,
                Uuid = ID.ToUUID(),
                Name = _data.Label.Text ?? string.Empty,
                Color = _data.Label.Color?.ToProtoColor(),
                HotKey = _data.Label.Hotkey.Serialize()
            }
        };

        // Cue IDs go out in the cue collection's current order.
        protoGroupCue.CueIdentifiers.AddRange(Cues.Select(c => c.ID.ToUUID()));

        return protoGroupCue;
    }

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup cueGroup, System.Collections.Generic.IEnumerable<Pro.SerializationInterop.RVProtoData.Cue> protoCues, ApplicationData applicationData)
    {
        // All loading is done by the shared data, so every wrapper of it sees the result.
        _data.Deserialize(cueGroup, protoCues, applicationData);
    }
}
