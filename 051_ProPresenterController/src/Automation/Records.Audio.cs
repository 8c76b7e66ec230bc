using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Sparse patch for one output's audio settings; unset fields are kept as-is.
/// </summary>
public sealed record AudioOutputUpdate([property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string?> Device = default,
                                       [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? LevelDb = null,
                                       [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? DelayMs = null,
                                       [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> Enabled = default);

/// <summary>Partial patch reaching every output; an unset field leaves that output unchanged.</summary>
/// <param name="Main">Main audio output, or unset to leave unchanged.</param>
/// <param name="Monitor">Monitor audio output, or unset to leave unchanged.</param>
/// <param name="SdiNdi">SDI / NDI audio output, or unset to leave unchanged.</param>
public sealed record AudioOutputsUpdateRequest([property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<AudioOutputUpdate> Main = default,
                                               [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<AudioOutputUpdate> Monitor = default,
                                               [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] Pro.CoreApplication.Automation.OptionalField<AudioOutputUpdate> SdiNdi = default);

/// <summary>Audio device reference identified by both its ID and its name.</summary>
/// <param name="Id">Audio device identifier.</param>
/// <param name="Name">Human-readable audio device name.</param>
public sealed record AudioDeviceReference(string Id, string Name);

/// <summary>An output's level and delay settings.</summary>
/// <param name="LevelDb">Output level in dB.</param>
/// <param name="DelayMs">Output delay in milliseconds.</param>
public sealed record AudioOutputLevels(double LevelDb, double DelayMs);

/// <summary>Current state of the main audio output.</summary>
/// <param name="Device">Current audio device reference for the output.</param>
/// <param name="Enabled">Whether the output is enabled.</param>
/// <param name="Levels">Current output level and delay.</param>
public sealed record AudioMainOutputDescription(AudioDeviceReference Device, bool Enabled, AudioOutputLevels Levels);

/// <summary>Current state of the monitor audio output.</summary>
/// <param name="Device">Current audio device reference for the output.</param>
/// <param name="OnMain">Whether the monitor output is on main.</param>
/// <param name="Levels">Current output level and delay.</param>
public sealed record AudioMonitorOutputDescription(AudioDeviceReference Device, bool OnMain, AudioOutputLevels Levels);

/// <summary>Current state of the SDI / NDI audio output.</summary>
/// <param name="Enabled">Whether the output is enabled.</param>
/// <param name="Levels">Current output level and delay.</param>
public sealed record AudioSdiNdiOutputDescription(bool Enabled, AudioOutputLevels Levels);
