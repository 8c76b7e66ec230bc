/*
 * Central contract for the streaming plugin integration. It exposes plugin state, sign-in state,
 * and both the requested and the current stream status. It also covers account, update and upload
 * health, error flags, destination groups and encoder profiles, and it inherits download start,
 * cancel and progress. Requests to start and stop capture, and newly issued errors, arrive as
 * events. Update checks run asynchronously through CheckUpdateAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Pro.Common.OAuth;

namespace ProPresenter.DO.Resi;

public interface IResiController : INotifyPropertyChanged, IDownloader, IDownloadProgress
{
	bool PluginStarted { get; }
	CredentialState AuthorizationState { get; }
	string UserName { get; }

	// Stream
	ResiStreamStatus CurrentStatus { get; }
	ResiStreamStatus RequestedStatus { get; }

	AccountStatus AccountStatus { get; }
	UpdateStatus UpdateStatus { get; }

	UploadHealth UploadHealth { get; }

	/// <summary>
	/// A flags value, so several errors can be set at once.
	/// </summary>
	ErrorCode ErrorCodes { get; }

	string EncoderName { get; }
	Version PluginVersion { get; }
	bool PluginInstalled { get; }
	bool UpdateAvailable { get; }
	string Schedule { get; }
	bool CanCheckForUpdate { get; }
	UploadInfo UploadInfo { get; }

	IEnumerable<IDestinationGroup> DestinationGroups { get; }
	IEnumerable<IEncoderProfile> EncoderProfiles { get; }

	event Action StartCaptureRequested;
	event Action StopCaptureRequested;
	event Action<ErrorCode> ErrorIssued;

	//Methods
	void ShowMoreInfo();
	bool CanShowMoreInfo();

	void Manage();
	void NavigateSupportLink();

	Task<Version> CheckUpdateAsync();

	void StopStream();

	void AbortUpload();

	void PrepareForShutdown();
	void RefreshDestinationGroups();

	void ResetErrorCodesShown();
}
