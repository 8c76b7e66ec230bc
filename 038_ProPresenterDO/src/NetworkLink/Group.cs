/*
 * Holds a link group's name, secret, timestamp and members, and converts them to and from the
 * protobuf group definition. Deserializing a GroupDefinition sets the header fields, then hands
 * the member list to a helper along with an IP-and-port match and add, remove and update
 * callbacks, and finally raises Updated. Deserializing a list of member statuses only updates
 * members that are already present. Member DataModified events are passed on as MembersUpdated.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Utility;
using static Pro.SerializationInterop.RVProtoData.ProLink.Types;
using ProtoMemberStatus = Pro.SerializationInterop.RVProtoData.ProLink.Types.MemberStatus;

namespace ProPresenter.DO.NetworkLink;

public class Group : ImmutableObservableCollection<GroupMember>, ICloneable<Group>, IGroupDefinition
{
    private string _name = string.Empty;
    public string Name
    {
        get => _name;
        private set => SetValue(nameof(Name), ref _name, value);
    }

    private string _secret = string.Empty;
    public string Secret
    {
        get => _secret;
        private set => SetValue(nameof(Secret), ref _secret, value);
    }

    private DateTime? _timeStamp;
    public DateTime? TimeStamp
    {
        get => _timeStamp;
        private set => SetValue(nameof(TimeStamp), ref _timeStamp, value);
    }

    public event Action? Updated;

    public event Action? MembersUpdated;

    /// <summary>
    /// The clone is built from the proto form, so it gets its own GroupMember objects. Because
    /// Serialize substitutes the current time for a null TimeStamp, the clone's TimeStamp is never
    /// null.
    /// </summary>
    public Group Clone()
    {
        Group clone = new();

        clone.Deserialize(Serialize());

        return clone;
    }

    public void Deserialize(IEnumerable<ProtoMemberStatus>? protoMembers)
    {
        if (protoMembers == null)
        {
            return;
        }

        foreach (ProtoMemberStatus protoMember in protoMembers)
        {
            // Members are identified by IP and port. A status for an address that is not in the
            // group is ignored, and if two members share an address the first match wins.
            GroupMember? foundMember = Collection.FirstOrDefault(m =>
                m.Ip == protoMember.Ip &&
                m.Port == protoMember.Port);

            foundMember?.Update(protoMember);
        }

        Updated?.Invoke();
    }

    public void Deserialize(GroupDefinition? protoGroupDefinition)
    {
        if (protoGroupDefinition == null)
        {
            return;
        }

        Name = protoGroupDefinition.Name;
        Secret = protoGroupDefinition.Secret;
        TimeStamp = protoGroupDefinition.Timestamp?.ToDateTime();

        SerializationHelper.DeserializeCollection(
            Collection,
            protoGroupDefinition.Members,
            (m, p) => m.Ip == p.Ip && m.Port == p.Port,
            p => new GroupMember(p),
            Collection.Add,
            m => Collection.Remove(m),
            (m, p) =>
            {
                // Detaching the handler around Update keeps a DataModified raised during Update
                // from firing MembersUpdated, and reattaching it leaves the member subscribed
                // afterwards.
                m.DataModified -= OnMemberStatusUpdated;
                m.Update(p);
                m.DataModified += OnMemberStatusUpdated;
            }
        );

        Updated?.Invoke();
    }

    private void OnMemberStatusUpdated()
    {
        MembersUpdated?.Invoke();
    }

    public GroupDefinition Serialize()
    {
        // The ?? fallbacks keep null out of the protobuf string fields, and a null TimeStamp is
        // written as the current local time converted to UTC.
        GroupDefinition serialized = new()
        {
            Name = Name ?? string.Empty,
            Secret = Secret ?? string.Empty,
            Timestamp = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime((TimeStamp ?? DateTime.Now).ToUniversalTime()),
        };
        serialized.Members.AddRange(Collection.Select(m => m.Serialize()));

        return serialized;
    }

    public IEnumerable<ProtoMemberStatus> SerializeStatuses()
    {
        return Collection.Select(m => m.SerializeStatus());
    }

    /// <summary>
    /// Writes the backing field directly, bypassing SetValue.
    /// </summary>
    internal void UpdateTimestamp()
    {
        _timeStamp = DateTime.Now;
    }
}
