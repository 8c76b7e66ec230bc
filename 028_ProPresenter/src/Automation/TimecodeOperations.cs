/*
 * Exposes timecode control to the automation layer as three named operations: "timecode.get",
 * "timecode.enable" and "timecode.update". Register copies the constructor's service and view
 * model into the working fields and registers handlers that read them. Those fields stay unset
 * until Register runs. Handlers read live state from the timecode view model and service, and
 * TimecodeDescription builds the shared snapshot used by get and by update's before and after
 * results. The two mutating operations validate first, return a preview on dry run before changing
 * anything, and call RequireWorkspace after each awaited step.
 */
using System.Linq;
using System.Globalization;
using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timecode;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.Automation;

public sealed class TimecodeOperations(
		AutomationChanges changes,
		IProPresenterResourceService resources,
		ITimecodeService timecode,
		ITimecodeVM view
	) : IAutomationOperations
{
	private ITimecodeService _initialTimecode = timecode;
	private ITimecodeVM _initialTimecodeView = view;
	private readonly AutomationChanges _changes = changes;
	private readonly IProPresenterResourceService _resources = resources;
	/// <summary>
	/// Assigned from the initial service only in Register; null before that.
	/// </summary>
	private ITimecodeService _timecode;
	private ITimecodeVM _timecodeView;

	public void Register(
			AutomationOperationRegistry registry
		)
	{
		_timecode = _initialTimecode;
		_timecodeView = _initialTimecodeView;

		registry.Add("timecode.get", _ =>
		{
			var state = TimecodeDescription();
			return new TimecodeGetResult(
				Engaged: state.Engaged,
				Input: state.Input,
				PendingInputId: state.PendingInputId,
				Channel: state.Channel,
				Format: state.Format,
				Offset: state.Offset,
				Playlist: state.Playlist,
				Monitor: state.Monitor,
				Time: _timecodeView.TimecodeTimeStr,
				Status: _timecodeView.State.ToString(),
				Inputs: _timecodeView.Devices.Select(device => new TimecodeInputDeviceDescription(device.UUID, device.Name, device.ChannelCount)).ToArray(),
				Formats: System.Enum.GetValues<TimecodeFormat>().Select(format => format.ToDouble().ToString(CultureInfo.InvariantCulture)).ToArray(),
				Playlists: _resources.LibraryPlaylists.GetPlaylists(_ => true).Select(playlist => new TimecodePlaylistDescription(playlist.ID.ToString(), playlist.Name, playlist is not Playlist<DO.Cues.ProPresenterCue>)).ToArray(),
				Cues: _timecodeView.Items.OfType<ITimecodeItemVM>().Select(item =>
					new TimecodeCueDescription(item.Name, item.TimeStr, item.Time.TotalSeconds)
				).ToArray()
			);
		});

		registry.AddResult("timecode.enable", async (
			TimecodeEnableRequest args, AutomationNativeContext context
		) =>
		{
			// Enabled must be present. Engaging needs a configured input, but disengaging does
			// not.
			if (args.Enabled is not { } enabled) throw new AutomationException("invalid_arguments", "enabled is required.");
			if (enabled && !_timecodeView.IsInputConfigured) throw new AutomationException("conflict", "Choose a timecode input before engaging.");
			var previous = _timecodeView.IsActive;
			// Dry run only reports the difference between the current and requested engaged state.
			if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(
				AutomationArguments.PreviewOf(AutomationArguments.DifferenceOf(previous, enabled))
				));

			// Waits for any pending settings update, bounded by the caller's cancellation token,
			// before switching the engaged state.
			await _timecode.WaitForSettingsUpdateAsync().WaitAsync(context.CancellationToken);
			_changes.RequireWorkspace(context);
			await _timecodeView.SetEnabledAsync(enabled);
			_changes.RequireWorkspace(context);

			// Engaged is re-read after the set, so it reflects what the view model actually
			// reached.
			return AutomationResult.Success(AutomationPayload.Of(
				new TimecodeEnableResult(_timecodeView.IsActive, previous)));
		});

		registry.AddResult("timecode.update", async (
			TimecodeUpdateRequest args, AutomationNativeContext context
		) =>
		{
			// IsSpecified separates an omitted field from one that was sent. An explicit null
			// still counts as given.
			if (args.Input.IsSpecified == false
				&& args.Channel.IsSpecified == false
				&& args.Format.IsSpecified == false
				&& args.Offset.IsSpecified == false
				&& args.Playlist.IsSpecified == false
				&& args.Monitor.IsSpecified == false)
			{
				throw new AutomationException("invalid_arguments", "Give at least one timecode setting.");
			}

			// The live settings object: the assignments below change it in place.
			var settings = _timecode.ActiveTimecodeSettings;
			var device = _timecodeView.SelectedDevice;
			// "none" in any case clears the input. Any other text is resolved against the
			// available devices by UUID or name.
			if (AutomationArguments.OptionalText(args.Input.Value) is { } inputNameOrId)
			{
				device = string.Equals(inputNameOrId, "none", System.StringComparison.OrdinalIgnoreCase)
					? null
					: AutomationArguments.Named(inputNameOrId, _timecodeView.Devices, "audio input", item => item.UUID, item => item.Name);
			}
			// An omitted channel keeps the current one, clamped to the chosen device. For example,
			// channel 3 with a 2-channel device becomes 2, and with no device it becomes 1. An
			// explicit channel is checked against the same bound, so 3 on a 2-channel device
			// throws.
			var channel = args.Channel.Value ?? System.Math.Clamp(settings.Channel, 1, System.Math.Max(device?.ChannelCount ?? 1, 1));
			if (channel is < 1 || channel > System.Math.Max(device?.ChannelCount ?? 1, 1))
				throw new AutomationException("invalid_arguments", "channel exceeds the selected input's channel count.");
			// Format changes only when given, and it goes through ParseTimecodeFormat.
			var format = AutomationArguments.OptionalText(args.Format.Value) is { } inputFormat ? ParseTimecodeFormat(inputFormat) : settings.Format;
			var playlist = _timecodeView.SelectedPlaylist;
			// An empty id clears the playlist. Otherwise only cue playlists are searched, so
			// folders cannot be chosen. A null value keeps the current selection.
			if (args.Playlist.Value is { } playlistId)
				playlist = string.IsNullOrEmpty(playlistId) ? null :
					AutomationArguments.Find(playlistId, _resources.LibraryPlaylists.GetPlaylists(_ => true).OfType<Playlist<DO.Cues.ProPresenterCue>>(), "playlist", item => item.ID, item => item.Name, true);
			var monitor = args.Monitor.Value;
			// Checked against the device resolved above, so a request can set a new input and
			// start monitoring together.
			if (monitor == true && device is null) throw new AutomationException("conflict", "Choose an input to monitor.");
			// Taken after every validation and before any change, so invalid input fails without
			// side effects and dry run sees the untouched state.
			var previous = TimecodeDescription();
			if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(
				AutomationArguments.PreviewOf(new TimecodeUpdatePreview(previous, args))));

			// The input switches first, so the channel and format below apply to the new device.
			if (args.Input.IsSpecified)
			{
				await _timecodeView.SetInputAsync(device);
				_changes.RequireWorkspace(context);
			}
			// Channel and format are written even when omitted. An omitted channel may still
			// change through the clamp above.
			settings.Channel = channel;
			settings.Format = format;
			if (args.Offset.Value is { } offset)
				settings.Offset = offset;
			if (args.Playlist.IsSpecified)
				_timecodeView.SelectedPlaylist = playlist;

			// Settings must finish applying before monitoring, because capture depends on the
			// session the new settings open. This wait takes no cancellation token.
			await _timecode.WaitForSettingsUpdateAsync();
			_changes.RequireWorkspace(context);
			if (monitor != null)
			{
				// By this point the other settings are already committed, so this error leaves a
				// partial update in place, as its message states.
				if (_timecode.ActiveSessionHandle is null)
				{
					throw new AutomationException("unavailable", "The selected timecode input has not opened its session; other requested settings were applied.");
				}

				if (monitor.Value) await _timecode.TimecodeCaptureStartAsync();
				else await _timecode.TimecodeCaptureStopAsync();
				_changes.RequireWorkspace(context);
			}
			return AutomationResult.Success(AutomationPayload.Of(
				new TimecodeUpdateResult(TimecodeDescription(), previous)));
		});
	}

	/// <summary>
	/// Only these exact strings match. "30.0" or "29.970" throw, whatever the culture.
	/// </summary>
	public static TimecodeFormat ParseTimecodeFormat(
		string value
	) => value switch
	{
		"24" => TimecodeFormat._24Fps,
		"25" => TimecodeFormat._25Fps,
		"29.97" => TimecodeFormat._2997Fps,
		"30" => TimecodeFormat._30Fps,
		_ => throw new AutomationException("invalid_arguments", "format must be 24, 25, 29.97 or 30.")
	};

	/// <summary>
	/// Input is null when no device is selected. In that case PendingInputId carries the stored
	/// device id, if one is set, and Channel is null.
	/// </summary>
	private TimecodeStateDescription TimecodeDescription()
	{
		var settings = _timecode.ActiveTimecodeSettings;
		var device = _timecodeView.SelectedDevice;
		var engaged = _timecodeView.IsActive;
		TimecodeDeviceReference inputReference = device is null ? null
			: new(device.UUID, device.Name);
		var pendingInputId = device is null && !string.IsNullOrEmpty(settings.DeviceID) ? settings.DeviceID : null;
		return new TimecodeStateDescription(
			Engaged: engaged,
			Input: inputReference,
			PendingInputId: pendingInputId,
			Channel: device is null ? null : settings.Channel as int?,
			Format: settings.Format.ToDouble().ToString(CultureInfo.InvariantCulture),
			Offset: settings.Offset,
			Playlist: _timecodeView.SelectedPlaylist is { } selectedPlaylist
				? AutomationArguments.Ref(selectedPlaylist.ID, selectedPlaylist.Name) : null,
			Monitor: _timecode.IsMonitoring
		);
	}

	internal sealed record TimecodeDeviceReference(string Id, string Name);
	internal sealed record TimecodeInputDeviceDescription(string Id, string Name, int Channels);
	internal sealed record TimecodePlaylistDescription(string Id, string Name, bool IsFolder);
	internal sealed record TimecodeCueDescription(string Name, string Time, double Seconds);
	internal sealed record TimecodeStateDescription(
		bool Engaged,
		TimecodeDeviceReference Input,
		string PendingInputId,
		int? Channel,
		string Format,
		double Offset,
		AutomationReference Playlist,
		bool Monitor
	);
	internal sealed record TimecodeGetResult(
		bool Engaged,
		TimecodeDeviceReference Input,
		string PendingInputId,
		int? Channel,
		string Format,
		double Offset,
		AutomationReference Playlist,
		bool Monitor,
		string Time,
		string Status,
		TimecodeInputDeviceDescription[] Inputs,
		string[] Formats,
		TimecodePlaylistDescription[] Playlists,
		TimecodeCueDescription[] Cues);
	internal sealed record TimecodeEnableRequest(bool? Enabled = null);
	internal sealed record TimecodeEnableResult(bool Engaged, bool Previous);
	/// <summary>
	/// OptionalField records whether each member was present. When written as JSON, for example
	/// inside TimecodeUpdatePreview, members left at their default are omitted.
	/// </summary>
	internal sealed record TimecodeUpdateRequest(
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Input = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<int?> Channel = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Format = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<double?> Offset = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Playlist = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> Monitor = default);
	/// <summary>
	/// The preview pairs the current state with the raw request, not with the computed new state.
	/// </summary>
	internal sealed record TimecodeUpdatePreview(
		TimecodeStateDescription From,
		TimecodeUpdateRequest To);
	internal sealed record TimecodeUpdateResult(
		TimecodeStateDescription Timecode,
		TimecodeStateDescription Previous);
}
