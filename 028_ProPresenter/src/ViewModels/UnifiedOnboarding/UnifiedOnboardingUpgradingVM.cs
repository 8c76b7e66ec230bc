using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// View model for the upgrading screen shown after the welcome onboarding
/// completes for a local workspace. Displays progress while the
/// upgrade/download pipeline runs and lets the user continue once it
/// finishes.
/// </summary>
public sealed partial class UnifiedOnboardingUpgradingVM : ObservableObject, IUnifiedOnboardingUpgradingVM, IProgress<ProgressUpdate>
{
    /// <summary>Name of the local workspace being upgraded.</summary>
    [ObservableProperty]
    private string _workspaceName;

    /// <summary>
    /// Drives the completion screen. Setting it also re-raises IsRunning, ShowsContinue and Steps,
    /// which all read it, so every step shows as done once the screen completes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsRunning))]
    [NotifyPropertyChangedFor(nameof(ShowsContinue))]
    [NotifyPropertyChangedFor(nameof(Steps))]
    private bool _isComplete;

    /// <summary>
    /// True when cloud setup is waiting on the user to free up seats before
    /// continuing.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsRunning))]
    [NotifyPropertyChangedFor(nameof(ShowsContinue))]
    private bool _isCloudUnavailable;

    /// <summary>
    /// True when the initial remote download is waiting for the user to choose
    /// to download it now.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsRunning))]
    [NotifyCanExecuteChangedFor(nameof(ContinueDownloadCommand))]
    [NotifyCanExecuteChangedFor(nameof(BackCommand))]
    private bool _isAwaitingDownload;

    /// <summary>
    /// Holds the screen on the last step while the pipeline finishes the
    /// remainder in the background and the main window opens beneath the
    /// window.
    /// </summary>
    [ObservableProperty]
    private bool _isHoldingForMainWindow;

    /// <summary>
    /// True once the pipeline has pushed everything needed for Continue and
    /// has handed off to the user; finishing uploads ride through in the
    /// background while they work, so the completion screen notes it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CompleteDetail))]
    private bool _uploadsInBackground;

    /// <summary>
    /// Builds a screen with no download prompt: IsAwaitingDownload stays false, so the bar runs
    /// straight away and the download message parts stay empty.
    /// </summary>
    public UnifiedOnboardingUpgradingVM(string workspaceName)
    {
        _workspaceName = workspaceName;
    }

    public UnifiedOnboardingUpgradingVM(string workspaceName, string downloadSize, ILocalization localization)
        : this(workspaceName)
    {
        // The placeholder "{size}" is also passed as the fallback, so a missing translation still
        // splits cleanly. For "Download {size} now", Start is "Download " and End is " now", with
        // the size shown between them.
        string[] messageParts = localization
            .Get("UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message", "{size}")
            .Split("{size}");
        DownloadMessageStart = messageParts[0];
        // A translation without the placeholder gives a single part, so the end part is left empty
        // instead of indexing past the array.
        DownloadMessageEnd = messageParts.Length > 1 ? messageParts[1] : string.Empty;
        DownloadSize = downloadSize;
        // Set through the field, so no change notifications or command refreshes fire while the
        // object is still being built.
        _isAwaitingDownload = true;
    }

    public string Title { get; init; } = LocalizedStrings.Get("UNIFIED_ONBOARDING_UPGRADING_title");
    public string Subtitle { get; init; } = LocalizedStrings.Get("UNIFIED_ONBOARDING_UPGRADING_subtitle");
    public string WorkspaceLabel { get; init; } = LocalizedStrings.Get("UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label");
    public string CompleteTitle { get; init; } = LocalizedStrings.Get("UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title");
    public string CompleteMessage { get; init; } = LocalizedStrings.Get("UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message");

    /// <summary>
    /// Message shown when cloud setup can't continue.
    /// </summary>
    [ObservableProperty]
    private string _cloudUnavailableMessage = string.Empty;

    /// <summary>
    /// First part of the download message, the one in regular text, already
    /// localized.
    /// </summary>
    public string DownloadMessageStart { get; } = string.Empty;

    /// <summary>
    /// The download's size, already formatted for display.
    /// </summary>
    public string DownloadSize { get; } = string.Empty;

    /// <summary>
    /// Second part of the download message, the one emphasized, already
    /// localized.
    /// </summary>
    public string DownloadMessageEnd { get; } = string.Empty;

    /// <summary>
    /// Localized titles of the major onboarding steps, in order. Empty when
    /// no upgrade needs to run, which hides the steps.
    /// </summary>
    public IReadOnlyList<string> StepTitles { get; init; } = [];
    /// <summary>
    /// Read once when bound. StepTitles is init-only, so this never needs a change notification.
    /// </summary>
    public bool ShowsSteps => StepTitles.Count > 0;

    /// <summary>
    /// True while the pipeline is running, neither waiting on the user nor
    /// finished.
    /// </summary>
    public bool IsRunning => !IsAwaitingDownload && !IsComplete && !IsCloudUnavailable;

    /// <summary>True when the Continue button is shown.</summary>
    public bool ShowsContinue => IsComplete || IsCloudUnavailable;

    /// <summary>
    /// Current status of the pipeline.
    /// </summary>
    [ObservableProperty]
    private string _status = string.Empty;

    /// <summary>
    /// Index of the major onboarding step the running pipeline is on. Steps
    /// before it show as done, steps after as waiting.
    /// </summary>
    public int UpgradeStep { get; init; }

    /// <summary>
    /// True when the media behavior chosen for the upgraded workspace keeps its media in the
    /// cloud only.
    /// </summary>
    public bool MediaIsCloudOnly { get; init; }

    /// <summary>
    /// True once the upgrade has finished, so every step shows as done.
    /// </summary>
    private bool _upgradeDone;

    /// <summary>
    /// The onboarding steps with their state; all are done once the screen is
    /// complete or the upgrade is done.
    /// </summary>
    public IReadOnlyList<UnifiedOnboardingStep> Steps =>
        UnifiedOnboardingStep.For(
            StepTitles,
            IsComplete || _upgradeDone ? StepTitles.Count : UpgradeStep);

    /// <summary>
    /// The progress fraction actually reported, or nothing when reported
    /// progress isn't a fraction, which drives the indeterminate bar instead.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Fraction))]
    [NotifyPropertyChangedFor(nameof(IsIndeterminate))]
    [NotifyPropertyChangedFor(nameof(Percent))]
    private double? _reportedFraction;

    /// <summary>
    /// Fill of the progress bar, driven entirely by
    /// <see cref="ReportedFraction"/>, whatever step is running. Nothing
    /// before anything is reported, which reads as zero.
    /// </summary>
    public double Fraction => ReportedFraction ?? 0;

    /// <summary>
    /// True while no fraction is reported, which drives the bar's
    /// indeterminate animation instead of showing a nonsense fraction.
    /// </summary>
    public bool IsIndeterminate => ReportedFraction is null;

    /// <summary>Percent of <see cref="ReportedFraction"/> to show, or nothing.</summary>
    public string Percent =>
        ReportedFraction is { } value
            ? $"{(int) Math.Round(value * 100)}%"
            : string.Empty;

    /// <summary>True once the pipeline reports a fraction of one.</summary>
    public bool ReportedFinish { get; private set; }

    public event EventHandler? Continued;
    public event EventHandler? DownloadContinued;
    public event EventHandler? BackRequested;

    /// <summary>
    /// Line added to the complete screen when uploads are riding through in
    /// the background while the user works.
    /// </summary>
    public string CompleteDetail =>
        UploadsInBackground
            ? $"{CompleteMessage} {LocalizedStrings.Get("UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message")}"
            : CompleteMessage;
    /// <summary>
    /// Set only by Complete and ShowCloudUnavailable and never cleared. It gates Continue and makes
    /// Report ignore any later updates.
    /// </summary>
    private bool _canContinue;
    private bool _continued;

    /// <summary>
    /// CanExecute reads _canContinue, which is a plain field. Every place that sets it must call
    /// ContinueCommand.NotifyCanExecuteChanged, or the button stays disabled.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanContinue))]
    private void Continue()
    {
        // Don't fire Continued twice, since the button stays enabled after
        // the first click.
        if (_continued)
        {
            return;
        }

        _continued = true;
        Continued?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand(CanExecute = nameof(CanManageSeats))]
    private void ManageSeats()
    {
        // Null when the caller gave no seat-management action. In that case CanManageSeats keeps
        // the command disabled anyway.
        _manageSeats?.Invoke();
    }

    /// <summary>
    /// Back and ContinueDownload share this guard. Changing IsAwaitingDownload re-queries both
    /// through its NotifyCanExecuteChangedFor attributes.
    /// </summary>
    [RelayCommand(CanExecute = nameof(IsAwaitingDownload))]
    private void ContinueDownload()
    {
        DownloadContinued?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand(CanExecute = nameof(IsAwaitingDownload))]
    private void Back()
    {
        BackRequested?.Invoke(this, EventArgs.Empty);
    }

    public void Report(ProgressUpdate value)
    {
        // Once the user can continue, late reports would otherwise rewind
        // the page back onto the progress bar.
        if (_canContinue)
        {
            return;
        }

        // Recorded before the completion and hold checks, so a fraction of one reported during a
        // hold is still noted even though the bar is left alone.
        ReportedFinish = value.Fraction >= 1;

        // Once the completion screen is shown, a late report shouldn't reset
        // it to a moving bar. Same once the pipeline holds for the main
        // window to open.
        if (IsComplete || IsHoldingForMainWindow)
        {
            return;
        }

        ReportedFraction = value.Fraction;
        Status = value.Status;
    }

    /// <summary>
    /// Resumes the pipeline after the user chooses to start the download,
    /// switching the screen back to its progress bar.
    /// </summary>
    public void StartUpgrade()
    {
        IsAwaitingDownload = false;
    }

    /// <summary>
    /// Fills the progress bar and holds the screen while the main window
    /// opens.
    /// </summary>
    public void HoldForMainWindow(string status, bool upgradeDone = false)
    {
        // Forces a full bar and a percent of "100%". Later reports are then ignored while the hold
        // lasts.
        ReportedFraction = 1;
        Status = status;
        IsHoldingForMainWindow = true;
        _upgradeDone = upgradeDone;
        // _upgradeDone is a plain field that Steps reads, so the view has to be told about the
        // change by hand.
        OnPropertyChanged(nameof(Steps));
    }

    /// <summary>
    /// Brings the bar back from a HoldForMainWindow as indeterminate, so
    /// leftover fractions aren't shown before cloud setup's first report.
    /// </summary>
    public void StartCloudSetup(string status)
    {
        // Clearing the hold must come before clearing the fraction, or the reports that follow
        // would still be dropped by Report.
        IsHoldingForMainWindow = false;
        ReportedFraction = null;
        Status = status;
    }

    /// <summary>
    /// The uploads flag is set before IsComplete, so CompleteDetail already carries the upload line
    /// when the completion screen first shows.
    /// </summary>
    public void Complete(bool uploadsInBackground = false)
    {
        UploadsInBackground = uploadsInBackground;
        IsComplete = true;
        _canContinue = true;
        ContinueCommand.NotifyCanExecuteChanged();
    }

    public void ShowCloudUnavailable(string message, Action? manageSeats)
    {
        // Ends any hold first, so the unavailable state is never shown under a held, full bar.
        IsHoldingForMainWindow = false;
        CloudUnavailableMessage = message;
        _manageSeats = manageSeats;
        // CanManageSeats is computed from a field, so both the property and the command need
        // refreshing by hand.
        OnPropertyChanged(nameof(CanManageSeats));
        ManageSeatsCommand.NotifyCanExecuteChanged();
        // Set after the seat action is stored, so handlers reacting to this change already see the
        // right CanManageSeats.
        IsCloudUnavailable = true;
        _canContinue = true;
        ContinueCommand.NotifyCanExecuteChanged();
    }

    private Action? _manageSeats;
    public bool CanManageSeats => _manageSeats is not null;

    private bool CanContinue()
    {
        return _canContinue;
    }
}
