/*
 * Exposes a fixed set of application preferences to automation as dotted "group.name" settings,
 * each read and written as raw JSON. Every setting is a NativeSetting made of read, check and
 * write delegates, built by Flag, Choice or Seconds or written inline. Register builds the table
 * and adds handlers that read all settings, report integration sign-in status, and apply batched
 * updates. An update checks every value first, then applies rules that span settings, then either
 * reports a preview or writes only the values that changed. The Try readers accept a raw value
 * only when it is a single JSON token of the expected kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text.Json;
using ProPresenter.DO.Media;
using ProPresenter.DO.SongSelect;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Settings;
using Pro.Common.Time;
using ProPresenter.DO;

namespace ProPresenter.Controller.Automation
{
    public sealed class SettingsOperations : IAutomationOperations
    {
        private IGeneral _general;
        private IAdvanced _advanced;
        private IDisplay _display;
        private IImport _import;
        private IStoredPcoOptions _pcoOptions;
        private IPCOConsumer _pco;
        private ISongSelectConsumer _songSelect;
        private readonly AutomationChanges _changes;
        private readonly IProPresenterResourceService _resources;

        public SettingsOperations(AutomationChanges changes, IProPresenterResourceService resources,
            IGeneral general, IAdvanced advanced, IDisplay display, IImport import, IStoredPcoOptions pcoOptions, IPCOConsumer pco,
            ISongSelectConsumer songselect)
            => (_general, _advanced, _display, _import, _pcoOptions, _pco, _songSelect, _changes, _resources) =
                (general, advanced, display, import, pcoOptions, pco, songselect, changes, resources);

        public void Register(AutomationOperationRegistry registry)
        {
            var copyright = _resources.RALVAVIAPresentation;
            // Shared by the two audio-behaviour settings, so both accept and report the same wire
            // names.
            var mediaChoices = new Dictionary<string, ForegroundMediaAudioBehavior>
            {
                ["do_nothing"] = ForegroundMediaAudioBehavior.DoNothing,
                ["clear_always"] = ForegroundMediaAudioBehavior.ClearAlways,
                ["clear_if_audio"] = ForegroundMediaAudioBehavior.ClearIfAudio,
                ["pause_always"] = ForegroundMediaAudioBehavior.PauseAlways,
                ["pause_if_audio"] = ForegroundMediaAudioBehavior.PauseIfAudio,
            };
            // Each key must be exactly "group.name", because SettingsSnapshot splits keys at the
            // first dot and the update handler rebuilds them from the group and name.
            // "show_keynote_and_powerpoint" stores the inverse of DisplayTopMost. The random
            // minimum and maximum are stored as int, so a checked 2.7 is written as 2. For
            // importing_library_name, the read reports the matching library's Name, compared
            // without case, or null if none matches. The check turns empty or null into null and
            // otherwise stores the Name that AutomationArguments.Find returns, and the write
            // stores null as an empty string.
            var settings = new Dictionary<string, NativeSetting>
            {
                ["screens.enable_at_launch"] = Flag(() => _general.ShowOutputAtLaunch, value => _general.ShowOutputAtLaunch = value),
                ["screens.show_performance_stats"] = Flag(() => _advanced.ShowScreenStats,value => _advanced.ShowScreenStats = value),
                ["screens.ignore_background_colors"] = Flag(() => _advanced.IgnoreBackgroundColors,value => _advanced.IgnoreBackgroundColors = value),
                ["screens.show_keynote_and_powerpoint"] = Flag(() => !_display.DisplayTopMost,value => _display.DisplayTopMost = !value),
                ["media.manage_media_automatically"] = Flag(() => _advanced.ManageMediaAutomatically,value => _advanced.ManageMediaAutomatically = value),
                ["media.option_click_suppresses_autostart"] = Flag(() => _advanced.SuppressVideoStart,value => _advanced.SuppressVideoStart = value),
                ["media.presentation_audio_behavior"] = Choice(mediaChoices, () => _advanced.PresentationForegroundMediaAudioBehavior,
                    value => _advanced.PresentationForegroundMediaAudioBehavior = value),
                ["media.announcement_audio_behavior"] = Choice(mediaChoices, () => _advanced.AnnouncementForegroundMediaAudioBehavior,
                    value => _advanced.AnnouncementForegroundMediaAudioBehavior = value),
                ["import.image_duration_mode"] = Choice(new Dictionary<string, ImportDurationType>
                    {
                        ["none"] = ImportDurationType.None,
                        ["time"] = ImportDurationType.Time,
                        ["random"] = ImportDurationType.Random,
                    }, () => _import.ImportDurationType, value => _import.ImportDurationType = value),
                ["import.image_duration_seconds"] = Seconds(() => _import.ImageDurationTime.TotalSeconds,value => _import.ImageDurationTime = TimeSlice.FromSeconds(value), 1),
                ["import.image_min_duration_seconds"] = Seconds(() => _import.RandomMinTime, value => _import.RandomMinTime = (int)value, 1),
                ["import.image_max_duration_seconds"] = Seconds(() => _import.RandomMaxTime, value => _import.RandomMaxTime = (int)value, 2),
                ["copyright.display_enabled"] = Flag(() => copyright.Display, value => copyright.Display = value),
                ["copyright.ralvavia_license_number"] = new(() => AutomationRawJson.FromValue(copyright.License), value =>
                {
                    if (!TryReadString(value, out var digits))
                        throw new AutomationException("invalid_arguments", "The RALVAVIA license must be digits, or empty to clear.");
                    // Trims first and then allows 0 to 20 ASCII digits, so "" clears the number, "
                    // 42 " becomes "42" and "4-2" is rejected.
                    var clean = digits.Trim(); if (!Regex.IsMatch(clean, @"^[0-9]{0,20}$")) throw new AutomationException("invalid_arguments", "The RALVAVIA license must be digits, or empty to clear.");
                    return AutomationRawJson.FromValue(clean);
                }, value => copyright.License = value.Deserialize<string>()!),
                ["copyright.display_location"] = Choice(new Dictionary<string, RALVAVIADisplayType>
                {
                    ["first_slide"] = RALVAVIADisplayType.First,
                    ["last_slide"] = RALVAVIADisplayType.Last,
                    ["first_and_last_slide"] = RALVAVIADisplayType.FirstAndLast,
                    ["all_slides"] = RALVAVIADisplayType.AllSlides,
                }, () => copyright.DisplayType, value => copyright.DisplayType = value),
                ["general.house_of_worship_integrations"] = Flag(() => _general.ShowHoW,value => _general.ShowHoW = value),
                ["velrerel.auto_check_for_updates"] = Flag(() => _pcoOptions.AutoPlanUpdate, value => _pcoOptions.AutoPlanUpdate = value),
                ["velrerel.auto_match_songs"] = Flag(() => _pcoOptions.MatchSongs, value => _pcoOptions.MatchSongs = value),
                ["velrerel.show_historical_plans"] = Flag(() => _pcoOptions.ShowHistoricalPlans, value => _pcoOptions.ShowHistoricalPlans = value),
                ["velrerel.make_arrangements_from_sequences"] = Flag(() => _pcoOptions.ArrangementFromSequences, value => _pcoOptions.ArrangementFromSequences = value),
                ["velrerel.auto_upload_items"] = Flag(() => _pcoOptions.AutoUpload, value => _pcoOptions.AutoUpload = value),
                ["velrerel.auto_download_items"] = Flag(() => _pcoOptions.AutoDownload, value => _pcoOptions.AutoDownload = value),
                ["velrerel.importing_library_name"] = new(
                    () => AutomationRawJson.FromValue(_resources.LibraryCollection
                        .FirstOrDefault(library => string.Equals(library.Name, _pcoOptions.TargetLibrary,StringComparison.OrdinalIgnoreCase))?.Name),
                    value => value.IsEmpty || value.IsNull ? AutomationRawJson.Null
                        : !TryReadString(value, out var libraryName) ? throw new AutomationException("invalid_arguments", "importing_library_name must be text or null.")
                        : AutomationRawJson.FromValue(AutomationArguments.Find(libraryName, _resources.LibraryCollection, "library", library => library.ID, library => library.Name, true).Name),
                    value => _pcoOptions.TargetLibrary = value.IsEmpty || value.IsNull ? string.Empty : value.Deserialize<string>() ?? string.Empty),
            };
            // Every call reads each setting again, so the result reflects the state at the moment
            // of the request.
            registry.Add<Dictionary<string, Dictionary<string, AutomationRawJson>>>("settings.get",_ => SettingsSnapshot(settings));
            registry.Add<NativeIntegrationsStatus>("settings.integrations.get", _ =>
                NativeIntegrationStatus(_pcoOptions,_pco,_songSelect));
            // The arguments map each group name to its raw JSON. The response lists changed and
            // unchanged paths, and after a real write it also holds a fresh snapshot.
            registry.AddResult<Dictionary<string, AutomationRawJson>>("settings.update", (args, context) =>
            {
                var requested = new List<(string path, NativeSetting setting, AutomationRawJson current, AutomationRawJson proposed)>();
                foreach (var (group, rawGroup) in args)
                {
                    // A group must be a JSON object of named values, so { "screens": true } fails
                    // here before any setting is looked at.
                    if (rawGroup.IsEmpty || rawGroup.IsNull || !AutomationJson.IsJsonObject(rawGroup.Utf8.Span)) throw new AutomationException("invalid_arguments", $"{group} must contain named settings.");
                    var values = rawGroup.Deserialize<Dictionary<string, AutomationRawJson>>() ?? throw new AutomationException("invalid_arguments", $"{group} must contain named settings.");
                    foreach (var (name, raw) in values)
                    {
                        var path = $"{group}.{name}";
                        // An unknown group or name rejects the whole request, including the valid
                        // settings in it.
                        if (!settings.TryGetValue(path, out var setting))
                            throw new AutomationException("invalid_arguments", $"{path} is not a writable setting.");
                        // Every value is read and checked before anything is written, so one bad
                        // value fails the whole request with nothing applied. The checked form is
                        // what gets compared and written, so a RALVAVIA value of " 123 " is stored and
                        // reported as "123".
                        requested.Add((path, setting, setting.Read(), setting.Check(raw)));
                    }
                }
                // Reached by an empty argument object or by groups that are only empty objects.
                if (requested.Count == 0) throw new AutomationException("invalid_arguments", "Name at least one setting to change.");

                // FirstOrDefault on a tuple gives a default tuple with a null path when the
                // setting was not requested. Only turning managed media off is blocked, and only
                // while an active workspace is cloud-backed; turning it on or leaving it out
                // passes.
                var managed = requested.FirstOrDefault(item => item.path == "media.manage_media_automatically");
                if (managed.path is not null && TryReadBoolean(managed.proposed, out var manageMedia) && !manageMedia
                    && _resources.Workspaces.Any(workspace => workspace.Active && workspace.IsCloudBacked))
                    throw new AutomationException("conflict", "This workspace requires managed media; it cannot be turned off.");
                // Uses the proposed value when the request names the path and the stored value
                // otherwise, so a request that changes only one side is still compared against the
                // other. With a stored maximum of 5, a request for a minimum of 8 alone gives 8 >
                // 5 and is rejected.
                double Requested(string path)
                {
                    var item = requested.FirstOrDefault(requested => requested.path == path);
                    return (item.path is null ? settings[path].Read() : item.proposed).Deserialize<double>();
                }
                if (Requested("import.image_min_duration_seconds") > Requested("import.image_max_duration_seconds"))
                    throw new AutomationException("invalid_arguments", "The shortest random image duration cannot exceed the longest.");
                // Only entries whose checked value differs from the current one are written. The
                // rest are reported by path as unchanged.
                var changed = requested.Where(item => item.current != item.proposed).ToArray();
                var changes = changed.Select(item => new SettingChangeDescription(item.path, item.current, item.proposed)).ToArray();
                var unchanged = requested.Where(item => item.current == item.proposed).Select(item => item.path).ToArray();
                // A dry run returns a preview before the workspace requirement and before any
                // write, so nothing is applied. Its result has no settings snapshot.
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new SettingsUpdateResult(changes, unchanged))));
                // Runs before the first write, so if it throws, nothing has been written.
                _changes.RequireWorkspace(context);
                // Writes the checked form, in the order the groups and names were listed in the
                // request.
                foreach (var item in changed) item.setting.Write(item.proposed);
                return AutomationResult.Success(AutomationPayload.Of(new SettingsUpdateResult(changes, unchanged,
                    SettingsSnapshot(settings))));
            });
        }

        /// <summary>
        /// Reports sign-in state and organization for VelreRel and SongSelect.
        /// </summary>
        public static NativeIntegrationsStatus NativeIntegrationStatus(
            IStoredPcoOptions pcoOptions,
            IPCOConsumer pco,
            ISongSelectConsumer songselect)
            => new(new(pco.IsAuthorized, pcoOptions.OrganizationName),
                new(songselect.IsAuthorized, songselect.Organization));
        /// <summary>
        /// The check accepts only a JSON true or false and returns it serialized again. A quoted
        /// "true" or the number 1 is rejected.
        /// </summary>
        public static NativeSetting Flag(Func<bool> read, Action<bool> write) => new(() => AutomationRawJson.FromValue(read()),
            raw => TryReadBoolean(raw, out var value) ? AutomationRawJson.FromValue(value)
                : throw new AutomationException("invalid_arguments", "This setting requires true or false."),
            raw => write(raw.Deserialize<bool>()));
        /// <summary>
        /// The read reports the name whose value equals the current one, so the current value must
        /// appear among the choices for First to find it. Names are matched exactly as written in
        /// the map. A rejected value gets a message listing every name, such as "Choose one of:
        /// none, time, random."
        /// </summary>
        private static NativeSetting Choice<T>(IReadOnlyDictionary<string, T> choices, Func<T> read, Action<T> write)
            where T : struct => new(() => AutomationRawJson.FromValue(choices.First(item => EqualityComparer<T>.Default.Equals(item.Value, read())).Key),
                raw => TryReadString(raw, out var name) && choices.ContainsKey(name)
                    ? AutomationRawJson.FromValue(name) : throw new AutomationException("invalid_arguments", $"Choose one of: {string.Join(", ", choices.Keys)}."),
                raw => write(choices[raw.Deserialize<string>()!]));
        /// <summary>
        /// The check accepts any finite number at or above the minimum, so with a minimum of 2, a
        /// value of 1.5 fails and 2 passes. Values are returned as doubles.
        /// </summary>
        private static NativeSetting Seconds(Func<double> read, Action<double> write, double minimum) => new(
            () => AutomationRawJson.FromValue(read()),
            raw => TryReadNumber(raw, out var seconds) && double.IsFinite(seconds) && seconds >= minimum
                ? AutomationRawJson.FromValue(seconds)
                : throw new AutomationException("invalid_arguments", $"The duration must be at least {minimum} seconds."),
            raw => write(raw.Deserialize<double>()));
        /// <summary>
        /// Groups settings by the text before the first dot, so "import.image_duration_seconds" is
        /// placed under "import" as "image_duration_seconds". It calls every Read once.
        /// </summary>
        private static Dictionary<string, Dictionary<string, AutomationRawJson>> SettingsSnapshot(
            IReadOnlyDictionary<string, NativeSetting> settings)
        {
            var snapshot = new Dictionary<string, Dictionary<string, AutomationRawJson>>();
            foreach (var (path, setting) in settings)
            {
                var parts = path.Split('.', 2);
                if (!snapshot.TryGetValue(parts[0], out var group))
                    snapshot[parts[0]] = group = [];
                group[parts[1]] = setting.Read();
            }
            return snapshot;
        }
        /// <summary>
        /// Succeeds only when the first token is true or false and the next Read reports no further
        /// token. On failure the out value is false.
        /// </summary>
        private static bool TryReadBoolean(AutomationRawJson raw, out bool value)
        {
            if (!raw.IsEmpty)
            {
                var reader = new Utf8JsonReader(raw.Utf8.Span);
                if (reader.Read() && reader.TokenType is JsonTokenType.True or JsonTokenType.False)
                {
                    value = reader.GetBoolean();
                    return !reader.Read();
                }
            }
            value = default;
            return false;
        }
        /// <summary>
        /// A JSON null, a number or an object fails, as does any text after the first token. On
        /// failure the out value is an empty string, not null.
        /// </summary>
        private static bool TryReadString(AutomationRawJson raw, out string value)
        {
            if (!raw.IsEmpty)
            {
                var reader = new Utf8JsonReader(raw.Utf8.Span);
                if (reader.Read() && reader.TokenType is JsonTokenType.String
                    && reader.GetString() is { } text && !reader.Read())
                {
                    value = text;
                    return true;
                }
            }
            value = string.Empty;
            return false;
        }
        /// <summary>
        /// The number must be convertible by TryGetDouble and must be the only token. Seconds
        /// checks separately that the result is finite.
        /// </summary>
        private static bool TryReadNumber(AutomationRawJson raw, out double value)
        {
            if (!raw.IsEmpty)
            {
                var reader = new Utf8JsonReader(raw.Utf8.Span);
                if (reader.Read() && reader.TokenType is JsonTokenType.Number
                    && reader.TryGetDouble(out value) && !reader.Read()) return true;
            }
            value = default;
            return false;
        }
        /// <summary>
        /// Check either throws or returns the normalized form. Only that form is compared with
        /// Read's output and passed to Write, so Write can deserialize it without checking it
        /// again.
        /// </summary>
        public sealed record NativeSetting(Func<AutomationRawJson> Read, Func<AutomationRawJson,AutomationRawJson> Check,
            Action<AutomationRawJson> Write);

        /// <summary>
        /// Settings is left out of the serialized result when null, as it is in dry-run previews.
        /// </summary>
        internal sealed record SettingsUpdateResult(SettingChangeDescription[] Changes, string[] Unchanged,
            [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
            Dictionary<string, Dictionary<string, AutomationRawJson>>? Settings = null);

        /// <summary>
        /// Describes one changed setting by its dotted path, with its value before the update and
        /// the checked value written in its place.
        /// </summary>
        internal sealed record SettingChangeDescription(string Setting, AutomationRawJson From, AutomationRawJson To);
    }
}
