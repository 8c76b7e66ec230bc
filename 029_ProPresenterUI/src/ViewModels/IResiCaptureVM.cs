/*
 * Describes the view model for a streaming capture. It holds an event name and social description,
 * the chosen destination group and encoder profile with the lists they come from, and an audio
 * bus-to-channel map. Read-only flags report login, plugin install and start, download progress,
 * upload info and streaming state. Its commands log in, install the plugin, refresh destinations,
 * open preferences and cancel uploads or downloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Audio;
using Pro.UI.Components;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;

namespace ProPresenter.UI.ViewModels;

public interface IResiCaptureVM : INotifyPropertyChanged
{
	/// <summary>
	/// The two events let the implementer ask the host to open preferences or to quit at once.
	/// </summary>
	public event Action? ShowResiPreferences;
	public event Action? QuitImmediately;
	string ResiEventName { get; set; }
	string ResiSocialDescription { get; set; }
	Guid SelectedResiDestinationGroup { get; set; }
	IEnumerable<IDestinationGroup> ResiDestinationGroups { get; }
	bool FetchingDestinationGroups { get; }
	Guid SelectedResiEncoderProfile { get; set; }
	IEnumerable<IEncoderProfile> ResiEncoderProfiles { get; }
	AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }
	bool CanResiStartStream { get; }
	bool ResiLoggedIn { get; }
	string? ResiAccountName { get; }
	string? ResiEncoderID { get; }
	bool ResiPluginInstalled { get; }
	bool ResiPluginStarted { get; }
	UpdateStatus? ResiUpdateStatus { get; }
	double ResiDownloadProgress { get; }
	/// <summary>
	/// The selection commands take whole profile or group objects, but the matching selected
	/// properties hold only a Guid.
	/// </summary>
	ICommand<IEncoderProfile> ResiSelectEncoderProfileCommand { get; }
	ICommand<IDestinationGroup> ResiSelectDestinationGroupCommand { get; }
	bool ResiStreaming { get; }
	ICommand ResiRefreshDestinationGroupCommand { get; }
	ICommand ResiPreferencesCommand { get; }
	ICommand ResiMoreInfoCommand { get; }
	ICommand ResiLoginCommand { get; }
	ICommand ResiInstallPluginCommand { get; }
	ICommand AbortUploadCommand { get; }
	ICommand ResiCancelDownloadCommand { get; }
	UploadInfo? UploadInfo { get; }
	bool QuitResiStreaming();
}
