/*
 * Exposes communication-device management to the automation layer as named operations, and only
 * MIDI devices can be created or changed. Register binds each operation name to a handler. Most
 * handlers resolve a device by id through the shared lookup and snapshot its description before
 * acting. On a dry run they return a preview without mutating anything. Create, update and delete
 * run their mutation through AutomationChanges against the device collection's undo stack. Connect
 * and disconnect only require a workspace and call the device directly. Results usually carry both
 * the new and the previous description so callers can compare them.
 */
namespace ProPresenter.Controller.Automation;

public sealed class CommunicationOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly ProPresenter.Controller.Outputs.ICommunicationOutput _communication;
    private readonly AutomationResourceLookup _lookup;

    public CommunicationOperations(AutomationChanges changes, ProPresenter.Controller.Outputs.ICommunicationOutput communication, AutomationResourceLookup lookup)
    {
        _changes = changes; _communication = communication; _lookup = lookup;
    }

    /// <summary>
    /// Handlers registered with Add return a plain result object, while those registered with
    /// AddResult build their own AutomationResult.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        // Every device in the collection is listed, including non-MIDI ones, but "midi" is always
        // reported as the only supported protocol.
        registry.Add("communications.devices.list", _ => new CommunicationDeviceListResult(_communication.Devices.Select(CommunicationDescription).ToArray(), ["midi"]));
        // The protocol is validated before any name is derived. When no name is given, NewName
        // builds one from "MIDI" that avoids existing display labels. device is assigned inside
        // the change callback and read afterwards, so that callback must have run by the time
        // Change returns.
        registry.AddResult("communications.devices.create", (CommunicationDeviceCreateRequest args, AutomationNativeContext context) => { RequireWindowsProtocol(AutomationArguments.RequireText(args.Protocol, "protocol")); var devices = _communication.Devices; var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), "MIDI", devices.Select(item => item.DisplayLabel), "device"); if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CommunicationDeviceCreatePreview(new CommunicationDeviceCreateSpec("midi", name))))); ProPresenter.DO.Communication.Devices.MIDIDevice? device = null; _changes.Change(devices.UndoStack, context, () => { device = devices.AddMIDIDevice(true); device.Label = name; }); return AutomationResult.Success(AutomationPayload.Of(new CommunicationDeviceResult(CommunicationDescription(device!)))); });
        // Host, Port and Behavior fail only when specified with a non-empty, non-null value, so an
        // explicit JSON null for them passes. At least one of name or reconnect must be given. The
        // uniqueness check excludes the device itself and ignores case, so renaming "Mixer" to
        // "mixer" succeeds. previous is captured before the dry-run branch so the preview and the
        // result share one baseline. A reconnect change gets its own undo entry only when the
        // value actually differs. For example, false to true commits an undo that restores false.
        registry.AddResult("communications.devices.update", (CommunicationDeviceUpdateRequest args, AutomationNativeContext context) => { var device = _lookup.CommunicationDevice(args.Id); var name = AutomationArguments.OptionalText(args.Name.Value); var reconnect = args.Reconnect.Value; if (args.Host is { IsSpecified: true, Value: { IsEmpty: false, IsNull: false } } || args.Port is { IsSpecified: true, Value: { IsEmpty: false, IsNull: false } }) throw new AutomationException("conflict", "Windows MIDI devices use MIDI endpoints, not a host or port."); if (args.Behavior is { IsSpecified: true, Value: { IsEmpty: false, IsNull: false } }) throw new AutomationException("conflict", "Windows MIDI supports input and output together; configure its MIDI endpoints in Settings > Devices."); if (name is null && reconnect is null) throw new AutomationException("invalid_arguments", "Give name or reconnect to change."); if (name is not null) AutomationArguments.RequireUnique(name, _communication.Devices.Where(item => item != device).Select(item => item.DisplayLabel), "device", System.StringComparison.OrdinalIgnoreCase); var previous = CommunicationDescription(device); if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CommunicationDeviceUpdatePreview(previous, args)))); _changes.Change(_communication.Devices.UndoStack, context, () => { if (name is not null) { device.Label = name; } if (reconnect is not null) { var value = reconnect.Value; var old = device.Reconnect; device.Reconnect = value; if (old != value) _communication.Devices.UndoStack.Commit(() => device.Reconnect = old, () => device.Reconnect = value); } }); return AutomationResult.Success(AutomationPayload.Of(new CommunicationDeviceUpdateResult(CommunicationDescription(device), previous))); });
        // Connect and disconnect share one path, and the flag selects the direction.
        registry.AddResult("communications.devices.connect", (CommunicationDeviceIdRequest args, AutomationNativeContext context) => SetCommunicationConnection(args.Id, context, true));
        registry.AddResult("communications.devices.disconnect", (CommunicationDeviceIdRequest args, AutomationNativeContext context) => SetCommunicationConnection(args.Id, context, false));
        // The description is taken before removal because the device can no longer be described
        // once it is gone.
        registry.AddResult("communications.devices.delete", (CommunicationDeviceIdRequest args, AutomationNativeContext context) => { var device = _lookup.CommunicationDevice(args.Id); var description = CommunicationDescription(device); if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CommunicationDeletePreview(description)))); _changes.Change(_communication.Devices.UndoStack, context, () => _communication.Devices.RemoveDevice(device)); return AutomationResult.Success(AutomationPayload.Of(new CommunicationDeletedResult(description))); });
        // The command list is fixed: Note On and Note Off, each with Channel 1–16, Note 0–127 and
        // Intensity 0–127. The command name doubles as its description.
        registry.Add("communications.devices.commands", (CommunicationDeviceIdRequest args, AutomationNativeContext _) => { var device = _lookup.CommunicationDevice(args.Id); return new CommunicationCommandsResult(AutomationArguments.Ref(device.ID, device.DisplayLabel), new[] { "Note On", "Note Off" }.Select(name => new CommunicationCommandDescription(name, name, [MidiParameter("Channel", 1, 16), MidiParameter("Note", 0, 127), MidiParameter("Intensity", 0, 127)])).ToArray()); });
    }

    /// <summary>
    /// The comparison is exact and case-sensitive, so "MIDI" is rejected. The error payload lists
    /// the supported protocols for the caller.
    /// </summary>
    public static void RequireWindowsProtocol(string protocol)
    {
        if (protocol != "midi") throw new AutomationException("not_supported", $"The {protocol} protocol is not implemented on Windows. Supported protocol: midi.", AutomationPayload.Of(new UnsupportedProtocolDetails(protocol, ["midi"])));
    }

    /// <summary>
    /// Toggles a device's live connection. The result includes a warning when connecting opens
    /// fewer endpoints than are configured.
    /// </summary>
    private AutomationResult SetCommunicationConnection(string id, AutomationNativeContext context, bool connected)
    {
        var device = _lookup.CommunicationDevice(id);
        var previous = CommunicationDescription(device);
        // Only connecting requires configured endpoints; disconnecting a device with none is
        // allowed.
        if (connected && !device.ActiveInputs.Any() && !device.ActiveOutputs.Any()) throw new AutomationException("conflict", "Choose MIDI input or output endpoints in Settings > Devices before connecting.");
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CommunicationConnectionPreview(previous, connected))));
        // The workspace check comes after the dry-run return, so previews work without one.
        _changes.RequireWorkspace(context);
        if (connected) device.Connect(); else device.Disconnect();
        // A warning is raised when either direction opened fewer endpoints than are active. For
        // example, 2 active inputs with only 1 connected produces the warning even if all outputs
        // opened. Disconnecting never warns.
        string[]? warnings = connected && (device.ConnectedInputCount < device.ActiveInputs.Count() || device.ConnectedOutputCount < device.ActiveOutputs.Count()) ? ["Some configured MIDI endpoints could not be opened; inspect the device connection counts and Settings > Devices."] : null;
        return AutomationResult.Success(AutomationPayload.Of(new CommunicationConnectionResult(CommunicationDescription(device), previous, warnings)));
    }

    /// <summary>
    /// Builds the shared description used by list, preview and result payloads.
    /// </summary>
    private static CommunicationDeviceDescription CommunicationDescription(ProPresenter.DO.Communication.IDevice device)
    {
        var midi = device as ProPresenter.DO.Communication.Devices.MIDIDevice;
        // For non-MIDI devices the protocol is their Type name and the MIDI fields are null. Host,
        // Port and Behavior are always null, and the behavior list is empty. Active uses lifted
        // nullable arithmetic: a non-MIDI device gives null > 0, which is false, and a MIDI device
        // with 0 + 0 is also false.
        return new(device.ID.ToString(), device.DisplayLabel, midi is null ? device.Type.ToString() : "midi", midi is null ? null : "MIDI", device.Status, null, null, null, [], midi?.Reconnect, device.IsConnected, midi?.ConnectedInputCount + midi?.ConnectedOutputCount > 0, midi?.ConnectedInputCount, midi?.ConnectedOutputCount);
    }

    /// <summary>
    /// The default is the minimum, and the possible values are every integer from minimum to
    /// maximum inclusive as invariant-culture strings. Channel(1, 16), for example, yields "1"
    /// through "16", 16 values.
    /// </summary>
    private static MidiParameterDescription MidiParameter(string name, int minimum, int maximum) =>
        new(name, minimum.ToString(System.Globalization.CultureInfo.InvariantCulture), Enumerable.Range(minimum, maximum - minimum + 1).Select(value => value.ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray());

    internal sealed record CommunicationDeviceIdRequest(string? Id = null);
    internal sealed record CommunicationDeviceCreateRequest(string? Protocol = null, string? Name = null);
    /// <summary>
    /// OptionalField separates an omitted field from an explicit null. When the request is echoed
    /// in the update preview, unspecified fields are left out of the JSON.
    /// </summary>
    internal sealed record CommunicationDeviceUpdateRequest([property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] string? Id = null, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<string?> Name = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<bool?> Reconnect = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<Pro.CoreApplication.Automation.AutomationRawJson> Host = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<Pro.CoreApplication.Automation.AutomationRawJson> Port = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<Pro.CoreApplication.Automation.AutomationRawJson> Behavior = default);
    internal sealed record CommunicationDeviceDescription(string Id, string Name, string Protocol, string? Hardware, string? Connection, string? Host, int? Port, string? Behavior, string[] AvailableBehaviors, bool? Reconnect, bool Connected, bool Active, int? ConnectedInputs, int? ConnectedOutputs);
    internal sealed record CommunicationDeviceListResult(CommunicationDeviceDescription[] Devices, string[] SupportedProtocols);
    internal sealed record CommunicationDeviceCreateSpec(string Protocol, string Name);
    internal sealed record CommunicationDeviceCreatePreview(CommunicationDeviceCreateSpec Create);
    internal sealed record CommunicationDeviceResult(CommunicationDeviceDescription Device);
    internal sealed record CommunicationDeviceUpdatePreview(CommunicationDeviceDescription Device, CommunicationDeviceUpdateRequest Changes);
    internal sealed record CommunicationDeviceUpdateResult(CommunicationDeviceDescription Device, CommunicationDeviceDescription Previous);
    internal sealed record CommunicationConnectionPreview(CommunicationDeviceDescription Device, bool Connected);
    /// <summary>
    /// Warnings is omitted from the JSON unless connecting left endpoints unopened.
    /// </summary>
    internal sealed record CommunicationConnectionResult(CommunicationDeviceDescription Device, CommunicationDeviceDescription Previous, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] string[]? Warnings = null);
    internal sealed record CommunicationDeletePreview(CommunicationDeviceDescription Delete);
    internal sealed record CommunicationDeletedResult(CommunicationDeviceDescription Deleted);
    internal sealed record MidiParameterDescription(string Name, string Default, string[] PossibleValues);
    internal sealed record CommunicationCommandDescription(string Name, string Description, MidiParameterDescription[] Parameters);
    internal sealed record CommunicationCommandsResult(AutomationReference Device, CommunicationCommandDescription[] Commands);
    internal sealed record UnsupportedProtocolDetails(string Protocol, string[] SupportedProtocols);
}
