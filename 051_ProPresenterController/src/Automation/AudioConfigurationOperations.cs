/*
 * Exposes audio output and bus settings through three named automation operations: read the whole
 * configuration, update the main, monitor and SDI/NDI outputs, and update one mixer bus. Output
 * updates are first checked and turned into a list of deferred actions, and none run until every
 * requested output has passed, so one bad field rejects the whole request. Both update operations
 * take a snapshot before changing anything and return it as Previous beside the new state. On a
 * dry run they return a preview of the current state and the request instead of applying. Devices
 * are looked up by ID first, then by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Pro.Common.Time;
using Pro.ssAPI.Devices;
using Pro.CoreApplication.Automation;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Automation {
    public sealed class AudioConfigurationOperations : IAutomationOperations {
        private readonly IAudioOutputDeviceCollection _audioOutputDevices;
        private readonly IOutputConfiguration _outputConfiguration;

        public AudioConfigurationOperations (IAudioOutputDeviceCollection audioOutputDevices, IOutputConfiguration outputConfiguration) {
            _audioOutputDevices = audioOutputDevices;
            _outputConfiguration = outputConfiguration;
        }

        /// <summary>
        /// Each handler reads this once into a local, so the prepared changes and both snapshots
        /// all use the setup object returned at that moment.
        /// </summary>
        private Pro.DO.Audio.IAudioSetup NativeAudioSettings => _outputConfiguration.DigitalAudioSettings;

        public void Register (AutomationOperationRegistry registry) {
            registry.Add<AudioConfigurationDescription>("audio.config.get", _ =>  NativeAudioConfiguration(NativeAudioSettings, _audioOutputDevices) );

            registry.AddResult("audio.outputs.update", (AudioOutputsUpdateRequest args, AutomationNativeContext context) => {
                var settings = NativeAudioSettings;
                // Changes are prepared before the dry-run check, so invalid arguments fail the
                // preview too.
                var changes = PrepareNativeAudioOutputChanges(args, settings, _audioOutputDevices);
                var current = NativeAudioConfiguration(settings, _audioOutputDevices);
                if (context.DryRun) {
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new AudioOutputsPreview(current, args))));
                }

                // Actions run in the order they were added: main, monitor, SDI/NDI levels, then
                // the SDI/NDI active flag.
                foreach (var change in changes) {
                    change();
                }
                return AutomationResult.Success(AutomationPayload.Of(new AudioOutputsUpdateResult(NativeAudioConfiguration(settings, _audioOutputDevices), current)));
            });

            registry.AddResult("audio.bus.update", (AudioBusUpdateRequest args, AutomationNativeContext context) => {
                // A missing index becomes 0 and fails the range check below. A value such as 2.5
                // fails the truncation check, while 3 is accepted.
                var busNumber = AutomationActionBuilder.FiniteNumber(args.Index, "index").GetValueOrDefault();
                if (busNumber is < 1 or > int.MaxValue || busNumber != Math.Truncate(busNumber) ) {
                    throw new AutomationException("invalid_arguments", "index must be a bus number from 1.");
                }

                var index = (int) busNumber;
                // Buses are numbered from zero in the setup and from one in the request, so
                // request index 3 matches the bus whose Index is 2.
                var bus = NativeAudioSettings.Buses.FirstOrDefault(value => value.Index + 1 == index);
                if (bus == null) {
                    throw new AutomationException("not_found", $"There is no bus {index}.");
                }

                var name = args.Name.IsSpecified ? AutomationArguments.RequireText(args.Name.Value, "name") : null;
                // A field given as null counts as false. A field left out stays null and leaves
                // that flag unchanged.
                bool? muted = args.Muted.IsSpecified ? args.Muted.Value ?? false : null;
                bool? solo = args.Solo.IsSpecified ? args.Solo.Value ?? false : null;
                bool? test = args.TestTone.IsSpecified ? args.TestTone.Value ?? false : null;
                if (name == null && muted == null && solo == null && test == null ) {
                    throw new AutomationException("invalid_arguments", "Give name, muted, solo, or test_tone.");
                }

                // This snapshot is taken before any assignment so it can be returned as Previous.
                var current = NativeAudioBus(bus);
                if (context.DryRun) {
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new AudioBusUpdatePreview(current, args))));
                }

                if (name != null) {
                    bus.Name = name;
                }
                if (muted is { } mutedValue) {
                    bus.MuteActive = mutedValue;
                }
                if (solo is { } soloValue) {
                    bus.SoloActive = soloValue;
                }
                if (test is { } testValue) {
                    bus.TestActive = testValue;
                }

                return AutomationResult.Success(AutomationPayload.Of(new AudioBusUpdateResult(NativeAudioBus(bus), current)));
            });
        }

        public static IReadOnlyList<Action> PrepareNativeAudioOutputChanges (AudioOutputsUpdateRequest args, Pro.DO.Audio.IAudioSetup settings, IEnumerable<IAudioOutputDevice> devices) {
            // The devices are enumerated once, so every output looks up devices in the same list.
            var available = devices.ToArray();
            var changes = new List<Action>();
            // For main, choosing no device also disables the main output. For monitor, choosing no
            // device turns on monitor-on-mains. SDI/NDI gets no selector, so any device in its
            // section is rejected.
            AddNativeAudioOutputChanges(changes, "main", args.Main, settings.MainOutputDestination, device => {
                settings.DisableMainOutputDevice = device == null;
                settings.MainOutputDestination.AudioDevice = device;
            }, available );
            AddNativeAudioOutputChanges(changes, "monitor", args.Monitor, settings.MonitorOutputDestination, device => {
                settings.MonitorOutputDestination.AudioDevice = device;
                settings.MonitorOnMains = device == null;
            }, available );
            AddNativeAudioOutputChanges(changes, "sdi_ndi", args.SdiNdi, settings.SdiNdiOutputDestination, null, available );
            // Enabled is handled apart from the levels, and an explicit null becomes false. An
            // SDI/NDI section with only enabled still adds a change here, so it passes the empty
            // check.
            if (args.SdiNdi is { IsSpecified: true, Value.Enabled.IsSpecified: true } sdiNdi && sdiNdi is { Value.Enabled.Value: var sdiNdiEnabled }) {
                changes.Add(() => {
                    settings.SdiNdiOutputActive = sdiNdiEnabled ?? false;
                });
            }

            // This happens when every section is left out or none of the given sections asks for a
            // device, level, delay or enabled change.
            if (changes.Count == 0) {
                throw new AutomationException("invalid_arguments", "Give at least one change to main, monitor, or sdi_ndi.");
            }
            return changes;
        }

        /// <summary>
        /// Checks one output section and adds at most one action. It throws on the first invalid
        /// value, before the action is added.
        /// </summary>
        private static void AddNativeAudioOutputChanges (List<Action> changes, string name, OptionalField<AudioOutputUpdate> field, Pro.DO.Audio.IAudioDestination destination, Action<IAudioOutputDevice>? select, IAudioOutputDevice[] available) {
            if (!field.IsSpecified) {
                return;
            }

            var update = field.Value;
            if (update == null) {
                throw new AutomationException("invalid_arguments", name + " must contain output settings.");
            }

            // Device left out keeps the current device. Device given as null clears it. Device
            // given as text must resolve to exactly one available device.
            var selectsDevice = update.Device.IsSpecified;
            if (selectsDevice && select == null) {
                throw new AutomationException("invalid_arguments", "SDI and NDI audio does not select a separate audio device.");
            }

            IAudioOutputDevice? device;
            if (!selectsDevice) {
                device = destination.AudioDevice;
            } else if (update.Device.Value != null) {
                device = FindNativeDevice(AutomationArguments.RequireText(update.Device.Value, "device"), available, value => value.UUID, value => value.Name, "audio output device");
            } else {
                device = null;
            }

            var level = AutomationActionBuilder.FiniteNumber(update.LevelDb, "level_db");
            var delayMs = AutomationActionBuilder.FiniteNumber(update.DelayMs, "delay_ms");
            // A null level or delay passes these range checks and means no change to that value.
            if (level is < -60 or > 6) {
                throw new AutomationException("invalid_arguments", "level_db must be from -60 to 6 dB.");
            }
            if (delayMs is < 0 or > 1500) {
                throw new AutomationException("invalid_arguments", "delay_ms must be from 0 to 1500.");
            }
            // The check uses the device that will be in effect after the change, which is the
            // current device when none is being selected.
            if ((level != null || delayMs != null) && device == null) {
                throw new AutomationException("conflict", "The " + name + " output needs a device before its level or delay can change.");
            }
            // A delay is written per channel, so a device that reports zero channels has nothing
            // to take it.
            if (delayMs != null && device?.ChannelCount == 0) {
                throw new AutomationException("conflict", "The " + name + " device has no output channels to delay.");
            }

            // Milliseconds become seconds: 250 becomes 0.25.
            TimeSlice? delay = delayMs is { } milliseconds ? TimeSlice.FromSeconds(milliseconds / 1000) : null;
            // A section that changes nothing adds no action, for example an SDI/NDI section with
            // only enabled.
            if (!selectsDevice && level == null && delay == null) {
                return;
            }

            // The action captures the values checked above. It selects the device before setting
            // the level or delay, and the delay is set on every channel in the routing.
            changes.Add(() => {
                if (selectsDevice) {
                    select?.Invoke(device);
                }
                if (level is { } levelValue) {
                    destination.Routing.MasterChannel.Level = levelValue;
                }
                if (delay is { } delayValue) {
                    foreach (var channel in destination.Routing.ChannelSet) {
                        channel.Delay = delayValue;
                    }
                }
            });
        }

        /// <summary>
        /// An exact ID match wins, and names are compared without case only when no ID matches. Two
        /// devices both named "Speakers" with the identifier "speakers" give a conflict, and no
        /// match gives not_found.
        /// </summary>
        public static T FindNativeDevice<T> (string identifier, IEnumerable<T> devices, Func<T, string> id, Func<T, string> name, string kind) {
            var all = devices.ToArray();
            var exact = all.Where(device => id(device) == identifier).ToArray();
            if (exact.Length == 0) {
                exact = all.Where(device => string.Equals(name(device), identifier, StringComparison.OrdinalIgnoreCase)).ToArray();
            }
            if (exact.Length > 1) {
                throw new AutomationException("conflict", $"Several {kind}s match {identifier}; use a unique device ID.");
            }
            if (exact.Length != 1) {
                throw new AutomationException("not_found", $"No {kind} matches {identifier}.");
            }
            return exact[0];
        }

        /// <summary>
        /// Main counts as enabled only when it is not disabled and has a device.
        /// </summary>
        public static AudioConfigurationDescription NativeAudioConfiguration (Pro.DO.Audio.IAudioSetup settings, IEnumerable<IAudioOutputDevice> available) {
            return new AudioConfigurationDescription(
                new AudioMainOutputDescription(NativeAudioDeviceReference(settings.MainOutputDestination.AudioDevice), !settings.DisableMainOutputDevice && settings.MainOutputDestination.AudioDevice != null, NativeAudioOutputLevels(settings.MainOutputDestination) ),
                new AudioMonitorOutputDescription(NativeAudioDeviceReference(settings.MonitorOutputDestination.AudioDevice), settings.MonitorOnMains, NativeAudioOutputLevels(settings.MonitorOutputDestination) ),
                new AudioSdiNdiOutputDescription(settings.SdiNdiOutputActive, NativeAudioOutputLevels(settings.SdiNdiOutputDestination) ),
                settings.Buses.Select(NativeAudioBus).ToArray(),
                available.Select(device => new AudioDeviceReference(device.UUID, device.Name) ).ToArray() );
        }

        /// <summary>
        /// Returns null for a missing device even though the return type is not marked nullable.
        /// </summary>
        private static AudioDeviceReference NativeAudioDeviceReference (IAudioOutputDevice device) {
            return device == null ? null! : new AudioDeviceReference(device.UUID, device.Name );
        }

        /// <summary>
        /// Returns null when the destination has no device. The delay is read from the first
        /// channel only, which agrees with the update action because it sets the same delay on
        /// every channel. An empty channel set reads as 0.
        /// </summary>
        private static AudioOutputLevels NativeAudioOutputLevels (Pro.DO.Audio.IAudioDestination destination) {
            if (destination.AudioDevice == null) {
                return null!;
            }

            var delay = destination.Routing.ChannelSet.FirstOrDefault()?.Delay.TotalSeconds ?? 0;
            // Seconds are turned back into whole milliseconds, rounding away from zero: 0.2505 s
            // gives 250.5, which becomes 251.
            return new AudioOutputLevels(destination.Routing.MasterChannel.Level, Math.Round(delay * 1000, MidpointRounding.AwayFromZero) );
        }

        private static AudioBusDescription NativeAudioBus (Pro.DO.Audio.Bus bus) {
            // Adds one so buses are reported from 1, the same numbering the bus update accepts.
            return new AudioBusDescription(bus.Index + 1, bus.Name, bus.MuteActive, bus.SoloActive, bus.TestActive );
        }

        /// <summary>
        /// The dry-run payload for output updates: the current configuration beside the request as
        /// received.
        /// </summary>
        internal sealed record AudioOutputsPreview (AudioConfigurationDescription Current, AudioOutputsUpdateRequest Changes);

        internal sealed record AudioOutputsUpdateResult (AudioConfigurationDescription Audio, AudioConfigurationDescription Previous);

        /// <summary>
        /// When written as JSON, as in the dry-run preview, fields that were left out are omitted
        /// rather than shown as empty.
        /// </summary>
        internal sealed record AudioBusUpdateRequest (
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Index = null,
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Name = default,
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> Muted = default,
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> Solo = default,
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> TestTone = default);

        internal sealed record AudioBusUpdatePreview (AudioBusDescription Bus, AudioBusUpdateRequest Changes);

        /// <summary>
        /// Holds the bus after the update together with the snapshot taken before it.
        /// </summary>
        internal sealed record AudioBusUpdateResult (AudioBusDescription Bus, AudioBusDescription Previous);
    }
}
