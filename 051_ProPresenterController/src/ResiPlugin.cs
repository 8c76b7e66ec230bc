/*
 * Mirrors the state of the Resi streaming engine, driven through the ProCore interop layer, as
 * change-notifying properties. Commands such as start, stop, update and removal go out as calls on
 * the ProCore instance. Results come back asynchronously as transfers through one handler attached
 * in the constructor. That handler refreshes encoder profiles, destination groups, about info or
 * event status by transfer type, then shows errors and forces the stream status to Stopped on
 * failures. Destination groups are read as a locked, sorted snapshot; encoder profiles are
 * re-sorted on each read.
 */
namespace ProPresenter.Controller;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using Pro.Common.Mathematics;

using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;

using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Resi;
using ProPresenterCore.ProCore.Interop.Resi.Types;

using Pro.Common.Components;
using Pro.Common.Logging;

public class ResiPlugin : LinkedNotifyPropertyChangedBase, IResiPlugin
{
    /// <summary>
    /// Raised from the transfer handler with the current flags each time an event status transfer
    /// leaves ErrorCodes other than None, even if the flags did not change.
    /// </summary>
    public event Action<ErrorCode>? ErrorIssued;

    private readonly List<IEncoderProfile> _encoderProfiles = [];
    private readonly List<IDestinationGroup> _destinationGroups = [];
    private readonly Lock _destinationGroupsLock = new();
    public Version SupportedApiVersion { get; } = new("1.0.2");

    /// <summary>
    /// Static location of the ResiStreamingEngine
    /// </summary>
    private static readonly string ResiLocation = Path.Combine(CommonPaths.InstallLocation, "ResiStreamingEngine");

    /// <summary>
    /// Static path for the ResiStreamingEngine executable
    /// </summary>
    private static readonly string ResiExecutable = Path.Combine(ResiLocation, "ResiStreamingEngine.exe");

    public PluginStatus PluginStatus
    {
        get;
        private set => SetValue(ref field, value);
    }
    public ResiStreamStatus CurrentStatus
    {
        get;
        private set => SetValue(ref field, value);
    }
    public ResiStreamStatus RequestedStatus
    {
        get;
        private set => SetValue(ref field, value);
    }
    public IAboutInfo? AboutInfo
    {
        get;
        private set => SetValue(ref field, value);
    }
    public AccountStatus? AccountStatus
    {
        get;
        private set => SetValue(ref field, value);
    }
    public UploadInfo UploadInfo
    {
        get;
        private set => SetValue(ref field, value);
    }
    public UploadHealth UploadHealth
    {
        get;
        private set => SetValue(ref field, value);
    }
    public ErrorCode ErrorCodes
    {
        get;
        private set => SetValue(ref field, value);
    }

    /// <summary>
    /// Sorted afresh on each enumeration by height, then frame rate, then video bit rate, with no
    /// lock and no copy, unlike DestinationGroups.
    /// </summary>
    public IEnumerable<IEncoderProfile> EncoderProfiles => _encoderProfiles.OrderBy(p => p.Resolution.Y).ThenBy(p => p.FrameRate).ThenBy(p => p.VideoBitRate);

    public IEnumerable<IDestinationGroup> DestinationGroups
    {
        get
        {
            using (_destinationGroupsLock.EnterScope())
            {
                // The sorted copy is built while the lock is held, so callers enumerate a snapshot.
                return _destinationGroups.OrderBy(g => g.Name).ToList();
            }
        }
    }

    /// <summary>
    /// Checks the disk at each read and raises no change by itself; EndUpdate announces it.
    /// </summary>
    public bool PluginInstalled => File.Exists(ResiExecutable);

    /// <summary>
    /// Update checks are allowed only while the stream is Stopped or Unknown.
    /// </summary>
    public bool CanCheckForUpdate => CurrentStatus is ResiStreamStatus.Stopped or ResiStreamStatus.Unknown;

    private readonly IProCoreInstance _proCore;
    private readonly IErrorPrompt _errorPrompt;
    private readonly IApp _app;

    /// <summary>
    /// The process location is set and the transfer handler attached before any start, so the first
    /// replies are handled; auto start needs a non-empty stored token.
    /// </summary>
    public ResiPlugin(IProCoreInstance proCore, IErrorPrompt errorPrompt, IApp app, bool autoStart = false)
    {
        _app = app;
        _proCore = proCore;
        _errorPrompt = errorPrompt;

        _proCore.ResiSetProcessLocation(ResiExecutable);
        _proCore.ResiTransferHandler += HandleResiTransfer;

        if (autoStart && !string.IsNullOrEmpty(_app.ResiToken))
        {
            Start();
        }
    }

    /// <summary>
    /// PluginStatus becomes Started only later, when an event status transfer reports an Active
    /// account.
    /// </summary>
    public void Start()
    {
        PluginStatus = PluginStatus.Starting;
        _proCore.ResiSetAccessToken(_app.ResiToken);
    }

    public void Stop()
    {
        PluginStatus = PluginStatus.Stopped;
        // A single space rather than an empty string is sent as the token to drop the connection;
        // PluginStatus goes to Stopped, not to its default.
        _proCore.ResiSetAccessToken(" ");
    }

    /// <summary>
    /// Only requests removal; the files are deleted in RemovePlugin once the engine sends a
    /// removal-ready transfer.
    /// </summary>
    public void Remove()
    {
        _proCore.ResiBeginPluginRemoval();
    }

    /// <summary>
    /// Deletes the whole engine folder recursively, then clears AboutInfo and resets status; if
    /// deletion throws, AboutInfo and status stay as they were and the error is logged.
    /// </summary>
    private void RemovePlugin()
    {
        try
        {
            Directory.Delete(ResiLocation, true);
            AboutInfo = null;
            // With the folder gone, PluginInstalled is false here, so ResetStatus does not resend
            // the token.
            ResetStatus();
        }
        catch (Exception ex)
        {
            Log.Error($"Could not successfully remove Resi plugin");
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Null transfers are ignored. The switch runs first, so an event status transfer has already
    /// updated ErrorCodes before the flag check below reads them. The Success check applies to
    /// every transfer type, including types the switch does not handle.
    /// </summary>
    private void HandleResiTransfer(Transfer? resiTransfer)
    {
        if (resiTransfer is null) return;

        switch (resiTransfer.Type)
        {
            case ProResiTransferType.kProResiTransferEncoderProfiles:
                EnumerateEncoderProfiles();
                break;
            case ProResiTransferType.kProResiTransferDestinationGroups:
                EnumerateDestinationGroups();
                break;
            case ProResiTransferType.kProResiTransferAboutInfo:
                // A transfer of this type that is not an AboutTelreZofer arrives as null and is
                // treated as a failure.
                HandleAboutTelreZofer(resiTransfer as AboutTelreZofer);
                break;
            case ProResiTransferType.kProResiTransferEventStatus:
                HandleEventStatusChanged(resiTransfer as EventStatusTransfer);
                break;
            case ProResiTransferType.kProResiTransferProcessStop:
                PluginStatus = PluginStatus.Stopped;
                break;
            case ProResiTransferType.kProResiTransferPluginRemovalReady:
                RemovePlugin();
                break;
        }

        if (!resiTransfer.Success)
        {
            _errorPrompt.ShowError(resiTransfer.Type);

            // If we couldn't start a stream then go offline
            if (resiTransfer.Type == ProResiTransferType.kProResiTransferStreamStart)
            {
                CurrentStatus = ResiStreamStatus.Started;
                CurrentStatus = ResiStreamStatus.Stopped;
            }
        }

        if (resiTransfer is EventStatusTransfer && ErrorCodes != DO.Resi.ErrorCode.None)
        {
            _errorPrompt.ShowError(ErrorCodes);
            ErrorIssued?.Invoke(ErrorCodes);

            // If we had an encoder error or we were destination unreachable then go offline
            if (ErrorCodes.HasFlag(DO.Resi.ErrorCode.Destination_Unreachable) || ErrorCodes.HasFlag(DO.Resi.ErrorCode.Encoder_Error))
            {
                // Same Started-then-Stopped pair as above, so the Stopped change is always
                // announced.
                CurrentStatus = ResiStreamStatus.Started;
                CurrentStatus = ResiStreamStatus.Stopped;
            }
        }
    }

    private void HandleEventStatusChanged(EventStatusTransfer? eventStatus)
    {
        if (eventStatus is null) return;

        AccountStatus = eventStatus.Status.AccountStatus.ToAccountStatus();
        UploadInfo = GetUploadInfo(eventStatus);
        UploadHealth = eventStatus.Status.UploadHealth.ToUploadHealth();
        ErrorCodes = eventStatus.Status.ErrorCodes.ToErrorCodes();
        CurrentStatus = eventStatus.Status.CurrentState.ToStatus();
        RequestedStatus = eventStatus.Status.RequestedState.ToStatus();
        // The plugin moves to Started only when the account is Active; other account states
        // leave PluginStatus unchanged.
        if (AccountStatus is DO.Resi.AccountStatus.Active)
        {
            PluginStatus = PluginStatus.Started;
        }
    }

    /// <summary>
    /// Reports uploaded files as initial minus remaining against the initial total; InitialCount 10
    /// and CurrentCount 4 give 6 of 10.
    /// </summary>
    private static UploadInfo GetUploadInfo(EventStatusTransfer eventStatus) =>
        new(eventStatus.Status.FileUploadStatus.InitialCount - eventStatus.Status.FileUploadStatus.CurrentCount, eventStatus.Status.FileUploadStatus.InitialCount);

    private void HandleAboutTelreZofer(AboutTelreZofer? aboutTelreZofer)
    {
        // On failure or a null transfer AboutInfo becomes an empty record rather than null, which
        // differs from the null left after removal.
        if (aboutTelreZofer?.Success == true)
        {
            // If the encoder version string does not parse, version stays null and is passed on as
            // null.
            Version.TryParse(aboutTelreZofer.AboutInfo.EncoderVersion, out var version);
            AboutInfo = new DO.Resi.AboutInfo(aboutTelreZofer.AboutInfo.CustomerName, aboutTelreZofer.AboutInfo.EncoderName, version, aboutTelreZofer.AboutInfo.ManageUrl);
        }
        else
        {
            AboutInfo = new DO.Resi.AboutInfo(string.Empty, string.Empty, null, string.Empty);
        }
    }

    public void StopStream()
    {
        // Does nothing unless the account is Active.
        InvokeIfAuthenticated(() => _proCore.ResiAbortRemoteStream());
    }

    public void BeginUpdate()
    {
        _proCore.ResiBeginUpdate();
    }

    /// <summary>
    /// Announces PluginInstalled so listeners re-read the file check, then reapplies the token
    /// before closing the update.
    /// </summary>
    public void EndUpdate()
    {
        OnPropertyChanged(nameof(PluginInstalled));
        _proCore.ResiSetAccessToken(_app.ResiToken);
        _proCore.ResiEndUpdate();
    }

    /// <summary>
    /// Reset the plugin status and, when the plugin is installed, re-apply the access token.
    /// <para>
    /// This is used when trying to re-auth the plugin on validation failure/limited/active to get a clean slate to work with again.
    /// </para>
    /// </summary>
    public void ResetStatus()
    {
        // PluginStatus returns to its default value; the token is resent only while the executable
        // exists.
        PluginStatus = default;

        if (PluginInstalled)
        {
            EndUpdate();
        }
    }

    private void EnumerateDestinationGroups()
    {
        using (_destinationGroupsLock.EnterScope())
        {
            // Clearing and announcing before enumeration means listeners first see an empty list;
            // each group then arrives through HandleGroupAdded with its own notification.
            _destinationGroups.Clear();
            OnPropertyChanged(nameof(DestinationGroups));

            _proCore.ResiEnumerateDestinationGroups(HandleGroupAdded);
        }
    }

    /// <summary>
    /// Derives a 16:9 width from a height with Math.Round: 1080 gives 1920, 720 gives 1280, and 480
    /// gives 853.33, rounded to 853.
    /// </summary>
    static Vector2<uint> HeightToResolution16_9(uint resolutionHeight) => 
        new Vector2<uint>((uint)Math.Round(resolutionHeight * 16.0 / 9.0), resolutionHeight);

    private void EnumerateEncoderProfiles()
    {
        _encoderProfiles.Clear();
        OnPropertyChanged(nameof(EncoderProfiles));

        _proCore.ResiEnumerateEncoderProfiles(HandleProfileAdded);
    }

    private void HandleGroupAdded(ProPresenterCore.ProCore.Interop.Resi.Types.DestinationGroup group)
    {
        // An Id that is not a GUID gets a fresh random one, so such a group receives a different
        // Id on every enumeration.
        var groupGuid = Guid.TryParse(group.Id, out var result) ? result : Guid.NewGuid();
        _destinationGroups.Add(new DO.Resi.DestinationGroup(groupGuid, group.Name));

        OnPropertyChanged(nameof(DestinationGroups));
    }


    private void HandleProfileAdded(ProPresenterCore.ProCore.Interop.Resi.Types.EncoderProfile profile)
    {
        // Same GUID fallback as for destination groups; the interop resolution is only a height
        // and is widened to 16:9 here.
        var id = Guid.TryParse(profile.Id, out var guid) ? guid : Guid.NewGuid();
        var encoderProfile = new DO.Resi.EncoderProfile(
            id,
            profile.Format,
            HeightToResolution16_9(profile.Resolution),
            profile.FrameRate.ToFrameRate(),
            profile.Interlaced,
            profile.VideoBitRate,
            profile.VideoBufSize,
            profile.VideoMinRate,
            profile.VideoMaxRate,
            profile.Gop,
            profile.SegmentSize
        );
        _encoderProfiles.Add(encoderProfile);
        OnPropertyChanged(nameof(EncoderProfiles));
    }

    private void InvokeIfAuthenticated(Action action)
    {
        // Only the Active account state lets the action run; every other state, including null,
        // skips it.
        if (AccountStatus is DO.Resi.AccountStatus.Active)
        {
            action();
        }
    }

    public void AbortUpload()
    {
        _proCore.ResiAbortFileUpload();
    }

    public void PrepareForShutdown()
    {
        _proCore.ResiPrepareForShutdown();
    }

    public void RefreshDestinationGroups()
    {
        _proCore.RefreshDestinationGroups();
    }

    public void ResetErrorCodesShown()
    {
        _errorPrompt.ResetErrorCodesShown();
    }
}
