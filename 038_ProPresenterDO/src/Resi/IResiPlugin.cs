/*
 * Contract for the plugin itself. It exposes the supported API version, plugin and stream status,
 * about info, an optional account status, upload info and health, error flags, encoder profiles
 * and destination groups. Start, Stop and Remove sit beside stream stopping, BeginUpdate and
 * EndUpdate, status reset, upload abort, shutdown preparation and destination refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.Resi;

public interface IResiPlugin : INotifyPropertyChanged
{
	Version SupportedApiVersion { get; }
	PluginStatus PluginStatus { get; }

	ResiStreamStatus CurrentStatus { get; }
	ResiStreamStatus RequestedStatus { get;}

	IAboutInfo AboutInfo { get; }

	/// <summary>
	/// Nullable, so an absent account status stays distinct from AccountStatus.Unknown.
	/// </summary>
	AccountStatus? AccountStatus { get; }

	UploadInfo UploadInfo { get; }
	UploadHealth UploadHealth { get; }

	ErrorCode ErrorCodes { get; }

	IEnumerable<IEncoderProfile> EncoderProfiles { get; }

	event Action<ErrorCode> ErrorIssued;

	IEnumerable<IDestinationGroup> DestinationGroups { get; }

	bool PluginInstalled { get; }

	bool CanCheckForUpdate { get; }

	//Methods
	void Start();
	void Stop();
	void Remove();

	void StopStream();

	void BeginUpdate();
	void EndUpdate();
	void ResetStatus();

	void AbortUpload();

	void PrepareForShutdown();
	void RefreshDestinationGroups();

	void ResetErrorCodesShown();
}
