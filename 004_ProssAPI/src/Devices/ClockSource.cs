/*
 * Models a timing clock source with UUID, name, connection, active state and input or output type,
 * and converts it to and from the protobuf ProClockSource. Setters are private, so within this
 * class state is set only by Deserialize and by the initializer of the static Automatic instance.
 * DisplayName is computed on each read from Name and Active, which is why those two setters also
 * name DisplayName. Automatic has an empty UUID and is marked connected, active and Output.
 */
using Pro.Common.Components;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProtoClockSource = Pro.SerializationInterop.RVProtoData.ProClockSource;

namespace Pro.ssAPI.Devices;

public class ClockSource : NotifyPropertyChangedBase
{
    private string _uuid = string.Empty;
    private string _name = string.Empty;
    private bool _connected;
    private bool _active;
    private ClockSourceType _type;

    public string UUID
    {
        get => _uuid;
        private set => SetValue(nameof(UUID), ref _uuid, value);
    }

    public string Name
    {
        get => _name;
        // DisplayName is handed to SetValue alongside Name because GetDisplayName reads Name.
        private set => SetValue(nameof(Name), ref _name, value, nameof(DisplayName));
    }

    public bool Connected
    {
        get => _connected;
        private set => SetValue(nameof(Connected), ref _connected, value);
    }

    public bool Active
    {
        get => _active;
        // DisplayName is named here too because the inactive label depends on Active.
        private set => SetValue(nameof(Active), ref _active, value, nameof(DisplayName));
    }

    public string DisplayName => GetDisplayName();

    public ClockSourceType Type
    {
        get => _type;
        private set => SetValue(nameof(Type), ref _type, value);
    }

    /// <summary>
    /// The static instance that represents "Automatic" for the sake of preferences.
    /// </summary>
    public static readonly ClockSource Automatic = new()
    {
        UUID = string.Empty,
        Name = LocalizedStrings.Get("SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title"),
        Connected = true,
        Active = true,
        Type = ClockSourceType.Output
    };

    /// <summary>
    /// Input and Output map to their proto counterparts; Unknown, or any other value, becomes the
    /// proto Unknown.
    /// </summary>
    public ProtoClockSource Serialize()
    {
        ProtoClockSource protoClockSource = new()
        {
            Uuid = UUID,
            Name = Name,
            Connected = Connected,
            Active = Active,
            Type = Type switch
            {
                ClockSourceType.Input => ProtoClockSource.Types.Type.Input,
                ClockSourceType.Output => ProtoClockSource.Types.Type.Output,
                _ => ProtoClockSource.Types.Type.Unknown
            }
        };
        
        return protoClockSource;
    }
    
    public void Deserialize(ProtoClockSource protoClockSource)
    {
        // A null message leaves every property as it was instead of throwing.
        if (protoClockSource == null)
        {
            return;
        }
        
        UUID = protoClockSource.Uuid;
        Name = protoClockSource.Name;
        Connected = protoClockSource.Connected;
        Active = protoClockSource.Active;
        // Mirrors Serialize: only Input and Output round-trip unchanged, and every other proto
        // type becomes ClockSourceType.Unknown.
        Type = protoClockSource.Type switch
        {
            ProtoClockSource.Types.Type.Input => ClockSourceType.Input,
            ProtoClockSource.Types.Type.Output => ClockSourceType.Output,
            _ => ClockSourceType.Unknown,
        };
    }
    
    private string GetDisplayName()
    {
        // An active source gets an empty suffix, so "Output 1" active yields "Output 1 " with a
        // trailing space; an inactive one gets the localized inactive label after the space.
        string activeString = Active ? string.Empty : LocalizedStrings.Get("SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label");
        string displayName = $"{Name} {activeString}";
        return displayName;
    }
}
