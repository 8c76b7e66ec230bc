/*
 * Holds a Resi capture destination as a destination group id and an encoder profile id. Bind keeps
 * these in sync with a merged entity, and Serialize and Deserialize convert to and from the
 * protobuf form. Bind first forces the entity's destination case to Resi, then sets up two-way
 * bindings for Group and Profile. Setting either property raises DataModified through SetValue.
 * Equal compares both ids against the entity.
 */
using System.Reactive.Linq;

using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity.Extensions;

namespace ProPresenter.DO.Capture;

public class ResiDestination : NotifyPropertyChangedBase, IResiDestination
{
    public IReadOnlyObjectBinder Bind(IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
    {
        // The case must be Resi before binding, or ResiData returns null and both bindings do
        // nothing; a destination of another type is replaced by a newly created Resi one.
        if (entity.Destination.Value is not IMergedCaptureDestination.MergedTypes.IDestination.IResi)
            entity.Destination.Set(
                mergedEntityFactory
                    .Create<IMergedCaptureDestination.MergedTypes.IDestination.IResi>());

        var binder = new ObjectBinder<ResiDestination, IMergedCaptureDestination>(this, entity);

        // The selector yields null whenever the destination case is not Resi, so only a Resi case
        // supplies group id changes.
        binder.Bind(l => l.WhenPropertyChanges(nameof(Group)),
            r => r.Destination.WhenCaseChanges(d =>
                (d as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value.DestinationGroupId
                .WhenValueChanges),
            (l, r) =>
            {
                var resi = ResiData(r);

                // Copies the local Group to the entity; the null-conditional skips the write if
                // the entity is not Resi.
                resi?.DestinationGroupId.Set(l.Group);
            }, (r, l) =>
            {
                var resi = ResiData(r);
                // Copies from the entity to the local property; ToGuidOrEmpty turns the stored id
                // into a Guid.
                if (resi is not null) l.Group = resi.DestinationGroupId.ToGuidOrEmpty();
            });

        binder.Bind(l => l.WhenPropertyChanges(nameof(Profile)),
            r => r.Destination.WhenCaseChanges(d =>
                (d as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value.EncoderProfileId
                .WhenValueChanges),
            (l, r) =>
            {
                var resi = ResiData(r);

                resi?.EncoderProfileId.Set(l.Profile);
            }, (r, l) =>
            {
                var resi = ResiData(r);
                if (resi is not null) l.Profile = resi.EncoderProfileId.ToGuidOrEmpty();
            });

        return binder;
    }

    public bool Equal(IMergedCaptureDestination entity)
    {
        var resi = ResiData(entity);
        // An entity that is not Resi never counts as equal.
        if (resi is null) return false;
        // Both ids must match; a match on the group alone is not enough.
        return Group == resi.DestinationGroupId.ToGuidOrEmpty() && Profile == resi.EncoderProfileId.ToGuidOrEmpty();
    }

    private static IRecording.Types.IStream.Types.IDestination.Types.IResi? ResiData(IMergedCaptureDestination destination)
        => (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value;

    public DestinationType Type => DestinationType.Resi;

    private Guid _group;

    public Guid Group
    {
        get => _group;
        // SetValue receives OnDataModified, so listeners of DataModified hear of edits.
        set => SetValue(ref _group, value, OnDataModified);
    }

    private Guid _profile;

    public Guid Profile
    {
        get => _profile;
        set => SetValue(ref _profile, value, OnDataModified);
    }

    public event Action? DataModified;

    public void Deserialize(Recording.Types.Stream.Types.Destination protoDestination)
    {
        // A proto with no Resi payload leaves the current values untouched.
        if (protoDestination.Resi is null) return;

        // Assignment goes through the setters, so DataModified can fire once for each id.
        Group = protoDestination.Resi.DestinationGroupId.ToGuid();
        Profile = protoDestination.Resi.EncoderProfileId.ToGuid();
    }

    public Recording.Types.Stream.Types.Destination Serialize()
        => new()
        {
            Resi = new Recording.Types.Stream.Types.Destination.Types.Resi()
            {
                DestinationGroupId = Group.ToUUID(),
                EncoderProfileId = Profile.ToUUID()
            }
        };

    private void OnDataModified()
        => DataModified?.Invoke();
}
