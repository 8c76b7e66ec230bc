namespace ProPresenter.DO.Settings.Communication.Model;

using System;
using System.Text.Json.Serialization;

[JsonPolymorphic(TypeDiscriminatorPropertyName = "type")]
[JsonDerivedType(typeof(MidiDeviceInfo), 1)]
record DeviceInfo
{
}

sealed record MidiDeviceInfo(
    [property: JsonPropertyName("id")] Guid Id,
    [property: JsonPropertyName("label")] string Label,
    [property: JsonPropertyName("reconnect")] bool Reconnect,
    [property: JsonPropertyName("activeInputs")] MidiConnectedDeviceInfo[] ActiveInputs,
    [property: JsonPropertyName("activeOutputs")] MidiConnectedDeviceInfo[] ActiveOutputs) : DeviceInfo
{
}

sealed record MidiConnectedDeviceInfo(
    [property: JsonPropertyName("name")] string Name,
    [property: JsonPropertyName("manufacturerID")] ushort ManufacturerID,
    [property: JsonPropertyName("productID")] ushort ProductID,
    [property: JsonPropertyName("driverVersion")] uint DriverVersion)
{
}
