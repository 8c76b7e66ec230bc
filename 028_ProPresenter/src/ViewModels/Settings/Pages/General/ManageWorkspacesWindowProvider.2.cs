using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.CoreApplication.Workspace;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Registration.State;
using ProPresenter.UI.Settings.PageTemplates.General;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
#if LEGACY_COPY // IManageWorkspacesWindowProvider.cs holds the same interface, which is built
    /// <summary>
    /// Shows the modal dialogs for workspace operations. Name prompts loop until the input is valid
    /// or the user cancels.
    /// </summary>
    public interface IManageWorkspacesWindowProvider
    {
        void ShowManageWorkspacesWindow(IWorkspacesVM workspaceVm);
        void ShowManageCloudWorkspacesWindow(IWorkspacesVM workspaceVm);
        bool ConfirmDeletion(string workspaceName, bool isCloud=false);
        bool ShowImportWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, out bool isCloudWorkspace, Func<string, bool> IsInvalid = null, string defaultName = null);
        bool ShowDuplicateWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null);
        bool ShowRenameWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null);
        void ShowWorkspaceErrorDialog(string message, string submessage);
        void ShowLegacyWorkspaceImportCompletionWarning(IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics);
        void ShowLegacyWorkspaceExportShortfallWarning(LegacyWorkspaceExportShortfall shortfall);
        void ShowSeatDoesNotAllowCloudWorkspaceMessage();
        void ShowCloudSyncTerminatedMessage();
        void ShowWorkspaceFolderKeptMessage(string folderPath);
        void ShowWorkspaceAlreadyExistsMessage();
        bool ShowNameWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, out bool isCloudWorkspace);
        IDisposable ShowImportProgressWindow(string workspaceName, out IProgress<LegacyWorkspaceImportProgress> progress);
    }
#endif

    public class ManageWorkspacesWindowProvider : IManageWorkspacesWindowProvider
    {
        /// <summary>
        /// The limit is measured in UTF-16 characters after trimming, so a 256-character name is
        /// rejected.
        /// </summary>
        private const long MAX_WORKSPACE_NAME_CHARACTERS = 255;

        private readonly ILocalization _localization;
        private readonly IFileService _fileService;
        private readonly IUiDispatcher _dispatcher;
        private readonly IFlagService _flagService;
        private readonly IRegistrationStateProvider _registration;

        /// <summary>
        /// Both the feature flag and the registration must allow cloud creation. A missing
        /// registration counts as not allowed.
        /// </summary>
        private bool OffersCloudWorkspaces =>
            _flagService.IsFlagEnabled(Flag.AllowCloudWorkspaceCreation) &&
            (_registration.Registration?.AllowsCloudWorkspaceCreation ?? false);

        public ManageWorkspacesWindowProvider(
            ILocalization localization,
            IFileService fileService,
            IUiDispatcher dispatcher,
            IFlagService flagService,
            IRegistrationStateProvider registration)
        {
            _localization = localization;
            _fileService = fileService;
            _dispatcher = dispatcher;
            _flagService = flagService;
            _registration = registration;
        }

        public void ShowManageWorkspacesWindow(IWorkspacesVM workspaceVm)
        {
            var window = new ManageWorkspacesWindow { DataContext = workspaceVm };
            window.ShowDialog();
        }

        public void ShowManageCloudWorkspacesWindow(IWorkspacesVM workspaceVm)
        {
            var window = new ProPresenter.UI.CloudWorkspaces.ManageCloudWorkspacesWindow { DataContext = workspaceVm };
            window.ShowDialog();
        }

        public bool ConfirmDeletion(string workspaceName, bool isCloud=false)
        {
            if (isCloud)
            {
                var message = new Pro.UI.DialogService.MessageContent
                {
                    Heading = _localization.Get("CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description", workspaceName),
                    Message = _localization.Get("CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext"),
                };
                // The delete button is the default, so pressing Enter confirms the deletion. Any
                // other result, including closing the dialog, counts as a refusal.
                var selection = MessageDialogService.ShowDialog(
                    string.Empty,
                    message,
                    WorkspaceOperationResult.Delete | WorkspaceOperationResult.Cancel,
                    WorkspaceOperationResult.Delete);
                return selection == WorkspaceOperationResult.Delete;
            }

            var localWorkspacemessage = new Pro.UI.DialogService.MessageContent
            {
                Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description", workspaceName),
                Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext")
            };

            var result = MessageDialogService.ShowDialog(
                string.Empty,
                localWorkspacemessage,
                WorkspaceOperationResult.Delete | WorkspaceOperationResult.Cancel,
                WorkspaceOperationResult.Delete);
            return result == WorkspaceOperationResult.Delete;
        }
        
        private AddWorkspaceDialog CreateAddWorkspaceDialog(string workspaceName)
        {
            // The cloud option starts checked whenever it is offered.
            var offerCloud = OffersCloudWorkspaces;
            return new AddWorkspaceDialog()
            {
                WorkspaceName = workspaceName,
                IsCloudWorkspace = offerCloud,
                IsCloudWorkspaceOffered = offerCloud,
            };
        }

        public bool ShowImportWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, out bool isCloudWorkspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var dialog = CreateAddWorkspaceDialog(defaultName ?? string.Empty);

            // The out value is set before the loop because a cancel returns early, and C# requires
            // the out parameter to be assigned on that path too.
            isCloudWorkspace = dialog.IsCloudWorkspace;

            WorkspaceOperationResult? result;
            string workspaceName;
            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, dialog, WorkspaceOperationResult.Sure | WorkspaceOperationResult.Cancel, WorkspaceOperationResult.Sure);

                // A null result means the dialog was closed without a button and is treated like
                // Cancel.
                if (!result.HasValue || result == WorkspaceOperationResult.Cancel)
                {
                    return false;
                }

                // The cloud choice counts only when the dialog offered it, so a checked box is
                // ignored when cloud creation is unavailable.
                isCloudWorkspace = dialog.IsCloudWorkspaceOffered && dialog.IsCloudWorkspace;
                // Trailing spaces and dots are stripped before validation, so "My Show. " is
                // stored as "My Show". A name made only of spaces and dots becomes empty and is
                // then rejected as blank.
                workspaceName = dialog.WorkspaceName?.TrimEnd(' ', '.') ?? string.Empty;
            }
            while (IsWorkspaceNameBlank(workspaceName) || IsWorkspaceNameTooLong(workspaceName) || DoesWorkspaceNameExist(IsInvalid, workspaceName));

            // The workspace is renamed only after every check has passed. On cancel it is left
            // untouched.
            workspace.Name = workspaceName;

            return true;
        }

        public bool ShowDuplicateWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var dialog = new GenericTextBoxDialog()
            {
                ItemName = defaultName ?? string.Empty
            };

            WorkspaceOperationResult? result;
            string workspaceName;
            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, dialog, WorkspaceOperationResult.Duplicate | WorkspaceOperationResult.Cancel, WorkspaceOperationResult.Duplicate);

                if (!result.HasValue || result == WorkspaceOperationResult.Cancel)
                {
                    return false;
                }

                workspaceName = dialog.ItemName?.TrimEnd(' ', '.') ?? string.Empty;
            }
            while (IsWorkspaceNameBlank(workspaceName) || IsWorkspaceNameTooLong(workspaceName) || DoesWorkspaceNameExist(IsInvalid, workspaceName));

            workspace.Name = workspaceName;

            return true;
        }

        public bool ShowRenameWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var dialog = new GenericTextBoxDialog()
            {
                ItemName = defaultName ?? string.Empty
            };

            WorkspaceOperationResult? result;
            string workspaceName;
            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, dialog, WorkspaceOperationResult.Duplicate | WorkspaceOperationResult.Cancel, WorkspaceOperationResult.Duplicate);

                if (!result.HasValue || result == WorkspaceOperationResult.Cancel)
                {
                    return false;
                }

                workspaceName = dialog.ItemName?.TrimEnd(' ', '.') ?? string.Empty;

                // Entering the current name again, ignoring case, ends the dialog with false and
                // leaves the workspace name unchanged.
                if (string.Compare(workspaceName, defaultName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return false;
                }
            }
            while (IsWorkspaceNameBlank(workspaceName) || IsWorkspaceNameTooLong(workspaceName) || DoesWorkspaceNameExist(IsInvalid, workspaceName));

            workspace.Name = workspaceName;

            return true;
        }

        public void ShowWorkspaceErrorDialog(string message, string submessage)
        {
            var messageContent = new Pro.UI.DialogService.MessageContent
            {
                Heading = message,
                Message = submessage,
            };
            MessageDialogService.ShowDialog(
                null,
                messageContent,
                buttons: new List<ButtonDescriptor>
                {
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: true)
                });
        }

        public void ShowLegacyWorkspaceImportCompletionWarning(IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics)
        {
            // The display list uses the path, falling back to the description when the path is
            // null. The copied list combines the two as "path: description" when a path is
            // present.
            var (title, message, buttons) = CreateLegacyWorkspaceCompletionDialog(
                diagnostics.Select(diagnostic => diagnostic.Path ?? diagnostic.Description).ToList(),
                diagnostics
                    .Select(diagnostic => string.IsNullOrEmpty(diagnostic.Path)
                        ? diagnostic.Description
                        : $"{diagnostic.Path}: {diagnostic.Description}")
                    .ToList(),
                _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title"),
                _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message"),
                remaining => _localization.Get("CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format", remaining),
                CopyLegacyWorkspaceImportDiagnosticsToClipboard);
            var messageContent = new Pro.UI.DialogService.MessageContent
            {
                Heading = title,
                Message = message,
            };
            MessageDialogService.ShowDialog(null, messageContent, buttons);
        }

        public void ShowLegacyWorkspaceExportShortfallWarning(LegacyWorkspaceExportShortfall shortfall)
        {
            ArgumentNullException.ThrowIfNull(shortfall);

            var message = FormatLegacyWorkspaceExportShortfallSummary(shortfall, _localization);
            // Documents are listed before media in both the display list and the copied list.
            var displayItems = shortfall.Documents
                .Select(document => document.CorePath)
                .Concat(shortfall.Media.Select(media => media.DisplayName))
                .ToList();
            var supportItems = shortfall.Documents
                .Select(document => $"{document.Kind} {document.CorePath}: {document.Reason}")
                .Concat(shortfall.Media
                    .Select(media => $"{media.DisplayName} [{media.Kind}]: {media.Reason}"))
                .ToList();
            var (title, summary, buttons) = CreateLegacyWorkspaceCompletionDialog(
                displayItems,
                supportItems,
                _localization.Get("LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title"),
                message,
                remaining => _localization.Get("CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format", remaining),
                CopyLegacyWorkspaceImportDiagnosticsToClipboard);
            var messageContent = new Pro.UI.DialogService.MessageContent
            {
                Heading = title,
                Message = summary,
            };
            MessageDialogService.ShowDialog(null, messageContent, buttons);
        }

        public static string FormatLegacyWorkspaceExportShortfallSummary(
            LegacyWorkspaceExportShortfall shortfall,
            ILocalization localization)
        {
            ArgumentNullException.ThrowIfNull(shortfall);
            ArgumentNullException.ThrowIfNull(localization);

            // The wording is chosen by which counts are zero or one. Note that zero documents and
            // zero media falls into this branch and formats a media count of 0.
            if (shortfall.Documents.Count == 0)
            {
                return shortfall.Media.Count == 1
                    ? localization.Get("LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular")
                    : localization.Get("LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format", shortfall.Media.Count);
            }

            if (shortfall.Media.Count == 0)
            {
                return shortfall.Documents.Count == 1
                    ? localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular")
                    : localization.Get(
                        "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format",
                        shortfall.Documents.Count);
            }

            // From here on, both counts are at least 1.
            if (shortfall.Documents.Count == 1 && shortfall.Media.Count == 1)
            {
                return localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular");
            }

            if (shortfall.Documents.Count == 1)
            {
                return localization.Get(
                    "LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format",
                    shortfall.Media.Count);
            }

            if (shortfall.Media.Count == 1)
            {
                return localization.Get(
                    "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format",
                    shortfall.Documents.Count);
            }

            return localization.Get(
                "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format",
                shortfall.Documents.Count,
                shortfall.Media.Count);
        }

        /// <summary>
        /// Builds an OK button and a Copy button. Copy places the full support text on the
        /// clipboard and closes the dialog.
        /// </summary>
        public static (string Title, string Message, IReadOnlyList<ButtonDescriptor> Buttons)
            CreateLegacyWorkspaceCompletionDialog(
                IReadOnlyList<string> displayItems,
                IReadOnlyList<string> supportItems,
                string title,
                string message,
                Func<int, string> formatRemainingMessage,
                Action<string> copyToClipboard)
        {
            string displayedMessage = FormatLegacyWorkspaceCompletion(
                displayItems,
                message,
                formatRemainingMessage);

            // The copied text holds every support item, unlike the on-screen list, which is capped
            // at 20.
            string supportDescription = FormatLegacyWorkspaceSupportDescription(supportItems, message);

            return (title,
                    displayedMessage,
                    new List<ButtonDescriptor>
                    {
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: true),
                        new ButtonDescriptor(
                            LocalizedStrings.Get("GLOBAL_COPY_ACTION"),
                            action: () => copyToClipboard(supportDescription))
                    });
        }

        public static string FormatLegacyWorkspaceCompletion(
            IReadOnlyList<string> items,
            string message,
            Func<int, string> formatRemainingMessage)
        {
            var displayedLines = new List<string> { message };
            displayedLines.AddRange(items.Take(20));
            // Only the first 20 items are listed. With 25 items, 20 lines are shown and
            // formatRemainingMessage receives 5. With 20 or fewer, no remainder line is added.
            int remainingCount = items.Count - Math.Min(items.Count, 20);
            if (remainingCount > 0)
            {
                displayedLines.Add(formatRemainingMessage(remainingCount));
            }

            return string.Join(Environment.NewLine, displayedLines);
        }

        public static string FormatLegacyWorkspaceSupportDescription(
            IReadOnlyList<string> items,
            string message)
        {
            var lines = new List<string> { message };
            lines.AddRange(items);
            return string.Join(Environment.NewLine, lines);
        }
        /// <summary>
        /// A failure to set the clipboard, for example when another process holds it, is reported
        /// in a dialog instead of being thrown.
        /// </summary>
        private void CopyLegacyWorkspaceImportDiagnosticsToClipboard(string text)
        {
            try
            {
                Clipboard.SetText(text);
            }
            catch (Exception)
            {
                ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message"));
            }
        }

        public bool ShowNameWorkspaceDialog(string title, ProPresenter.DO.Workspaces.IWorkspace workspace, out bool isCloudWorkspace, Func<string, bool> IsInvalid = null)
        {
            var dialog = CreateAddWorkspaceDialog(string.Empty);

            isCloudWorkspace = dialog.IsCloudWorkspace;

            WorkspaceOperationResult? result;
            string workspaceName;
            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, dialog, WorkspaceOperationResult.Sure | WorkspaceOperationResult.Cancel, WorkspaceOperationResult.Sure);

                if (result == null || result.Value == WorkspaceOperationResult.Cancel)
                {
                    return false;
                }

                workspaceName = dialog.WorkspaceName?.TrimEnd(' ', '.') ?? string.Empty;
            }
            while (IsWorkspaceNameBlank(workspaceName) || IsWorkspaceNameTooLong(workspaceName) || DoesWorkspaceNameExist(IsInvalid, workspaceName));

            workspace.Name = workspaceName;

            // The cloud flag is read after the name has been accepted, using the last state of the
            // dialog.
            isCloudWorkspace = dialog.IsCloudWorkspaceOffered && dialog.IsCloudWorkspace;

            return true;
        }

        public void ShowSeatDoesNotAllowCloudWorkspaceMessage()
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title"),
                _localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message")
            );
        }

        public void ShowCloudSyncTerminatedMessage()
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message"),
                _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message")
            );
        }

        public void ShowWorkspaceFolderKeptMessage(string folderPath)
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title"),
                _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message", folderPath)
            );
        }

        public void ShowWorkspaceAlreadyExistsMessage()
        {
            MessageDialogService.ShowDialog(
                null,
                _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message"),
                DefaultButtons.OK,
                DefaultButtons.OK);
        }

        public void ShowMessageDialog(string message)
        {
            MessageDialogService.ShowDialog(null, message, DefaultButtons.OK, DefaultButtons.OK);
        }

        public IDisposable ShowExportProgressWindow(string title, string status, out IObserver<LegacyWorkspaceExportProgress> progress)
        {
            DuplicateWorkspaceProgressWindow progressWindow = null;
            _dispatcher.Invoke(() =>
            {
                progressWindow = new DuplicateWorkspaceProgressWindow
                {
                    CanCancel = false,
                    DuplicationTitle = title,
                    IsIndeterminate = true,
                    Status = status
                };
                progressWindow.Show();
            });

            // Updates are shown as they come, on the UI thread.
            progress = System.Reactive.Observer.Create<LegacyWorkspaceExportProgress>(update => _dispatcher.Invoke(() =>
            {
                progressWindow.IsIndeterminate = !update.IsDeterminate;
                progressWindow.Progress = update.Fraction;
            }));

            return Disposable.Create(() => _dispatcher.Invoke(() => progressWindow.Close()));
        }

        public IDisposable ShowImportProgressWindow(string workspaceName, out IProgress<LegacyWorkspaceImportProgress> progress, Action onCancel = null)
        {
            DuplicateWorkspaceProgressWindow progressWindow = null;
            LegacyWorkspaceImportProgress latestProgress = null;
            var cancelRegistration = default(System.Threading.CancellationTokenRegistration);

            // Window creation runs synchronously on the dispatcher, so progressWindow is assigned
            // before the progress callback or the dispose handle can use it.
            _dispatcher.Invoke(() =>
            {
                progressWindow = new DuplicateWorkspaceProgressWindow
                {
                    CanCancel = onCancel is not null,
                    DuplicationTitle = _localization.Get("CLOUDWORKSPACE_IMPORTING_title"),
                    IsIndeterminate = true,
                    Status = _localization.Get("CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label")
                };
                if (onCancel is not null)
                {
                    // Cancel is withdrawn before onCancel runs, so it is offered once.
                    cancelRegistration = progressWindow.CancellationTokenSource.Token.Register(() =>
                    {
                        _dispatcher.Invoke(() => progressWindow.CanCancel = false);
                        onCancel();
                    });
                }
                progressWindow.Show();
            });

            // Every report is marshalled through the dispatcher, because the window's properties
            // must be set on the UI thread whichever thread reports progress.
            progress = new Progress<LegacyWorkspaceImportProgress>(update =>
            {
                _dispatcher.Invoke(() =>
                {
                    // Updates that arrive before the window has been created on the dispatcher are
                    // ignored rather than dereferencing null.
                    if (progressWindow == null)
                    {
                        return;
                    }

                    // Failed updates always get through. Any other update that is older than the
                    // one already shown is dropped: an earlier phase, or the same phase with a
                    // smaller PhaseFraction. This is judged by the enum order of
                    // LegacyWorkspaceImportPhase, so late or out-of-order reports cannot move the
                    // bar backwards.
                    if (update.Phase != LegacyWorkspaceImportPhase.Failed && latestProgress != null)
                    {
                        if (update.Phase < latestProgress.Phase ||
                            (update.Phase == latestProgress.Phase &&
                             update.PhaseFraction < latestProgress.PhaseFraction))
                        {
                            return;
                        }
                    }

                    latestProgress = update;
                    progressWindow.IsIndeterminate = !update.IsDeterminate;
                    progressWindow.Progress = update.OverallFraction;
                    progressWindow.Status = FormatImportProgress(update, _localization);
                });
            });

            // Disposing the handle is the only thing that closes the progress window; Cancel only
            // asks the caller to stop.
            return Disposable.Create(() =>
            {
                cancelRegistration.Dispose();
                _dispatcher.Invoke(() => progressWindow?.Close());
            });
        }

        public static string FormatImportProgress(LegacyWorkspaceImportProgress progress, ILocalization localization)
        {
            // Any phase not listed here, including Inventory, falls back to the inventory label.
            string phase = localization.Get(progress.Phase switch
            {
                LegacyWorkspaceImportPhase.Documents => "CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label",
                LegacyWorkspaceImportPhase.Media => "CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label",
                LegacyWorkspaceImportPhase.Validation => "CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label",
                LegacyWorkspaceImportPhase.Publication => "CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label",
                LegacyWorkspaceImportPhase.Activation => "CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label",
                LegacyWorkspaceImportPhase.DerivedIndexHydration => "CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label",
                LegacyWorkspaceImportPhase.Complete => "CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label",
                LegacyWorkspaceImportPhase.Failed => "CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label",
                _ => "CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label"
            });
            // The counter text is appended to the phase label, as in "Documents: 3 of 10".
            string WithCounter(string completed, string total) => phase + ": " + localization.Get("CLOUDWORKSPACE_DOWNLOADING_subtext", completed, total);
            // During the media phase a known byte total is shown as sizes. Otherwise unit counts
            // are used.
            if (progress.Phase == LegacyWorkspaceImportPhase.Media && progress.TotalBytes > 0)
            {
                return WithCounter(FormatSize(progress.CompletedBytes), FormatSize(progress.TotalBytes));
            }

            // With one or zero units only the phase label is shown, since a "0 of 1" style counter
            // adds nothing.
            return progress.TotalUnits <= 1
                ? phase
                : WithCounter(
                    progress.CompletedUnits.ToString("N0", System.Globalization.CultureInfo.CurrentCulture),
                    progress.TotalUnits.ToString("N0", System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Sizes use binary units with up to two decimals: 1536 gives "1.5 KB", and 3221225472
        /// gives "3 GB".
        /// </summary>
        private static string FormatSize(double bytes) =>
            bytes >= 1024.0 * 1024 * 1024 ? $"{bytes / (1024.0 * 1024 * 1024):0.##} GB" :
            bytes >= 1024.0 * 1024 ? $"{bytes / (1024.0 * 1024):0.##} MB" :
            bytes >= 1024 ? $"{bytes / 1024:0.##} KB" :
            $"{bytes:N0} bytes";

        /// <summary>
        /// Returns true after telling the user, so the caller's loop shows the name dialog again.
        /// </summary>
        private bool IsWorkspaceNameBlank(string workspaceName)
        {
            if (!string.IsNullOrEmpty(workspaceName))
            {
                return false;
            }

            var message = new Pro.UI.DialogService.MessageContent
            {
                Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title"),
                Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message"),
            };
            var buttons = new[]
            {
                new ButtonDescriptor(content: _localization.Get("GLOBAL_OK_BUTTON_title")),
            };
            MessageDialogService.ShowDialog(null, message, buttons, null, dialogWidth: 600);

            return true;
        }

        private bool IsWorkspaceNameTooLong(string workspaceName)
        {
            if (workspaceName.Length > MAX_WORKSPACE_NAME_CHARACTERS)
            {
                var message = new Pro.UI.DialogService.MessageContent
                {
                    Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title"),
                    Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message"),
                };
                var buttons = new[] { new ButtonDescriptor(content: _localization.Get("GLOBAL_OK_BUTTON_title")) };
                MessageDialogService.ShowDialog(null, message, buttons, dialogWidth: 600);
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null predicate means no uniqueness rule, so every name passes this check.
        /// </summary>
        private bool DoesWorkspaceNameExist(Func<string, bool> isInvalid, string workspaceName)
        {
            if (isInvalid == null)
            {
                return false;
            }

            if (!isInvalid(workspaceName))
            {
                return false;
            }

            var message = new Pro.UI.DialogService.MessageContent
            {
                Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title"),
                Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description"),
            };
            var buttons = new[] { new ButtonDescriptor(content: _localization.Get("GLOBAL_OK_BUTTON_title")) };
            MessageDialogService.ShowDialog(null, message, buttons, dialogWidth: 600);
            return true;
        }

        /// <summary>
        /// A missing parent folder cannot contain a clash, so this returns false without asking the
        /// file service.
        /// </summary>
        private bool DoesFolderNameAlreadyExist(string sanitizedName, string parentFolder)
        {
            if (!_fileService.FolderExists(parentFolder))
            {
                return false;
            }

            if (_fileService.IsFolderNameUnique(sanitizedName, parentFolder))
            {
                return false;
            }

            var message = new Pro.UI.DialogService.MessageContent
            {
                Heading = _localization.Get("LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title"),
                Message = _localization.Get("LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message"),
            };
            var buttons = new[] { new ButtonDescriptor(content: _localization.Get("GLOBAL_OK_BUTTON_title")) };
            MessageDialogService.ShowDialog(null, message, buttons, dialogWidth: 600);
            return true;
        }
    }
}
