/*
 * Shows the modal dialogs and progress windows used to manage workspaces. It opens the local and
 * cloud management windows and asks for delete confirmation. The add, import, duplicate and rename
 * prompts keep reopening until a trimmed name passes the blank, length and caller-supplied checks,
 * and only then write it to the workspace. It also shows error notices and summaries of legacy
 * import and export results, with a button that copies the full detail to the clipboard. Progress
 * windows are created on the UI dispatcher, and the caller gets back an IProgress to report
 * through and an IDisposable that closes the window.
 */
using System;
using System.Reactive.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Common.FeatureFlag;
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.UI.CloudWorkspaces;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Workspaces;
using System.Globalization;
using System.Reactive.Disposables;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using ProPresenter.UI.Settings.PageTemplates.General;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    public class ManageWorkspacesWindowProvider : IManageWorkspacesWindowProvider
    {
        /// <summary>
        /// Upper limit on a trimmed name, compared with string.Length in UTF-16 code units: a
        /// 255-character name passes and a 256-character name is rejected.
        /// </summary>
        private const long MAX_WORKSPACE_NAME_CHARACTERS = 255L;

        private readonly ILocalization _localization;
        private readonly IFileService _fileService;
        private readonly IUiDispatcher _dispatcher;
        private readonly IFlagService _flagService;
        private readonly IRegistrationStateProvider _registration;

        /// <summary>
        /// Recomputed on every read, so the answer can change between dialogs. A null registration
        /// counts as not allowing cloud workspaces, and cloud is offered only when both the flag
        /// and the registration agree.
        /// </summary>
        private bool OffersCloudWorkspaces =>
            _flagService.IsFlagEnabled(Flag.ShowCloudWorkspaces) &&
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

        /// <summary>
        /// ShowDialog blocks the caller until the window closes; the view model passed in becomes
        /// the window's data context and drives its content.
        /// </summary>
        public void ShowManageWorkspacesWindow(IWorkspacesVM workspaceVm)
        {
            var manageWorkspacesWindow = new ManageWorkspacesWindow();
            manageWorkspacesWindow.DataContext = workspaceVm;
            manageWorkspacesWindow.ShowDialog();
        }

        /// <summary>
        /// Same modal pattern as the local window, using the cloud management window with the same
        /// view model type.
        /// </summary>
        public void ShowManageCloudWorkspacesWindow(IWorkspacesVM workspaceVm)
        {
            var manageWorkspacesWindow = new ManageCloudWorkspacesWindow();
            manageWorkspacesWindow.DataContext = workspaceVm;
            manageWorkspacesWindow.ShowDialog();
        }

        /// <summary>
        /// The cloud and local cases use different button pairs, and each returns true only for its
        /// own confirm value; a null result or a cancel returns false.
        /// </summary>
        public bool ConfirmDeletion(string workspaceName, bool isCloud = false)
        {
            WorkspaceOperationResult? result;

            if (isCloud)
            {
                var messageContentCloud = new MessageContent
                {
                    Heading = _localization.Get("CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description", workspaceName),
                    Message = _localization.Get("CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext"),
                };

                // The title is empty because the heading already carries the workspace name
                // through the localized format.
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(string.Empty, messageContentCloud, WorkspaceOperationResult.CancelDelete, WorkspaceOperationResult.ConfirmDeleteRemoteAndLocal);

                return result == WorkspaceOperationResult.ConfirmDeleteRemoteAndLocal;
            }

            var messageContent = new MessageContent
            {
                Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description", workspaceName),
                Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext")
            };

            result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(string.Empty, messageContent, WorkspaceOperationResult.Cancel, WorkspaceOperationResult.Delete);

            return result == WorkspaceOperationResult.Delete;
        }

        /// <summary>
        /// OffersCloudWorkspaces is read once so both properties agree. The cloud option starts
        /// selected whenever it is offered, so the default is cloud when available and local
        /// otherwise.
        /// </summary>
        private AddWorkspaceDialog CreateAddWorkspaceDialog(string workspaceName)
        {
            var isCloudWorkspaceOffered = OffersCloudWorkspaces;
            return new AddWorkspaceDialog
            {
                WorkspaceName = workspaceName,
                IsCloudWorkspace = isCloudWorkspaceOffered,
                IsCloudWorkspaceOffered = isCloudWorkspaceOffered
            };
        }

        /// <summary>
        /// The same dialog instance is shown again on each retry, so the typed name and the cloud
        /// choice survive a failed check. Returns false on cancel without touching workspace.Name,
        /// and true after a valid name is assigned.
        /// </summary>
        public bool ShowImportWorkspaceDialog(string title, IWorkspace workspace, out bool isCloudWorkspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var addWorkspaceDialog = CreateAddWorkspaceDialog(defaultName ?? string.Empty);
            // The out parameter must be assigned before any return, so on cancel it keeps the
            // initial preselection rather than the user's last choice.
            isCloudWorkspace = addWorkspaceDialog.IsCloudWorkspace;
            WorkspaceOperationResult? result;

            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, addWorkspaceDialog, WorkspaceOperationResult.CancelAdd, WorkspaceOperationResult.CreateWorkspace);

                // A null result is treated exactly like the cancel button.
                if (result == null || result == WorkspaceOperationResult.CancelAdd)
                    return false;

                // Combined with IsCloudWorkspaceOffered so that a checked box counts only when
                // cloud creation is actually offered.
                isCloudWorkspace = addWorkspaceDialog.IsCloudWorkspaceOffered && addWorkspaceDialog.IsCloudWorkspace;
                // Only trailing spaces and periods are removed; leading ones stay. For example, "
                // Team.. " becomes "  Team", and a name made only of dots and spaces becomes empty
                // and fails the blank check.
                var trimmedWorkspaceName = addWorkspaceDialog.WorkspaceName?.TrimEnd(' ', '.') ?? string.Empty;

                // Each check shows its own error dialog before returning true, so continue brings
                // the input back after the user dismisses it. The order means at most one error
                // appears per attempt: blank, then length, then the caller's test.
                if (IsWorkspaceNameBlank(trimmedWorkspaceName))
                    continue;

                if (IsWorkspaceNameTooLong(trimmedWorkspaceName))
                    continue;

                // The caller's predicate decides what counts as taken; with a null predicate no
                // name is rejected at this step.
                if (DoesWorkspaceNameExist(IsInvalid, trimmedWorkspaceName))
                    continue;

                // The name is written only after every check passes, so a cancelled dialog leaves
                // the workspace unchanged.
                workspace.Name = trimmedWorkspaceName;
                break;

            } while (true);

            return true;
        }

        /// <summary>
        /// Same retry loop as the import dialog, but with a plain text box and no cloud choice, so
        /// there is no out flag.
        /// </summary>
        public bool ShowDuplicateWorkspaceDialog(string title, IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var genericTextBoxDialog = new GenericTextBoxDialog { ItemName = defaultName ?? string.Empty };
            WorkspaceOperationResult? result;

            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, genericTextBoxDialog, WorkspaceOperationResult.CancelRename, WorkspaceOperationResult.Confirm);

                if (result == null || result == WorkspaceOperationResult.CancelRename)
                    return false;

                var trimmedWorkspaceName = genericTextBoxDialog.ItemName?.TrimEnd(' ', '.') ?? string.Empty;

                if (IsWorkspaceNameBlank(trimmedWorkspaceName))
                    continue;

                if (IsWorkspaceNameTooLong(trimmedWorkspaceName))
                    continue;

                if (DoesWorkspaceNameExist(IsInvalid, trimmedWorkspaceName))
                    continue;

                workspace.Name = trimmedWorkspaceName;
                break;

            } while (true);

            return true;
        }

        /// <summary>
        /// Like the duplicate dialog, except that entering the current name again counts as a no-op
        /// and returns false.
        /// </summary>
        public bool ShowRenameWorkspaceDialog(string title, IWorkspace workspace, Func<string, bool> IsInvalid = null, string defaultName = null)
        {
            var genericTextBoxDialog = new GenericTextBoxDialog { ItemName = defaultName ?? string.Empty };
            WorkspaceOperationResult? result;

            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, genericTextBoxDialog, WorkspaceOperationResult.CancelRename, WorkspaceOperationResult.Confirm);

                if (result == null || result == WorkspaceOperationResult.CancelRename)
                    return false;

                var trimmedWorkspaceName = genericTextBoxDialog.ItemName?.TrimEnd(' ', '.') ?? string.Empty;

                // The comparison ignores case, so a case-only change such as "Team" to "team"
                // returns false. It runs before the blank check: with an empty defaultName, an
                // empty entry returns false instead of showing the blank-name error. A null
                // defaultName never matches.
                if (trimmedWorkspaceName.Equals(defaultName, StringComparison.OrdinalIgnoreCase))
                    return false;

                if (IsWorkspaceNameBlank(trimmedWorkspaceName))
                    continue;

                if (IsWorkspaceNameTooLong(trimmedWorkspaceName))
                    continue;

                if (DoesWorkspaceNameExist(IsInvalid, trimmedWorkspaceName))
                    continue;

                workspace.Name = trimmedWorkspaceName;
                break;

            } while (true);

            return true;
        }

        /// <summary>
        /// Null title and a single default OK button. The button label comes from the static
        /// LocalizedStrings, while the texts come from the caller; several notices below reuse
        /// this.
        /// </summary>
        public void ShowWorkspaceErrorDialog(string message, string submessage)
        {
            MessageDialogService.ShowDialog(null,
                new MessageContent { Heading = message, Message = submessage },
                new[] { new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: true) } );
        }

        /// <summary>
        /// Each diagnostic yields two entries. The shown entry falls back to the description only
        /// when Path is null. The copy entry prefixes "path: " unless Path is null or empty.
        /// </summary>
        public void ShowLegacyWorkspaceImportCompletionWarning(IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics)
        {
            var dialog = CreateLegacyWorkspaceCompletionDialog(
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

            // Only the description capped at 20 entries is displayed; the full list reaches the
            // user only through the Copy button built into dialog.Buttons.
            MessageDialogService.ShowDialog(null,
                new MessageContent { Heading = dialog.Title, Message = dialog.Description },
                dialog.Buttons);
        }

        /// <summary>
        /// Throws on a null shortfall. Missing documents are listed by core path, then media by
        /// display name. The copy entries add each item's kind and reason, and reuse the import
        /// dialog's "more" format and clipboard helper.
        /// </summary>
        public void ShowLegacyWorkspaceExportShortfallWarning(LegacyWorkspaceExportShortfall shortfall)
        {
            ArgumentNullException.ThrowIfNull(shortfall);

            // The summary picks its wording from the document and media counts and replaces the
            // fixed message used by the import warning.
            var summary = FormatLegacyWorkspaceExportShortfallSummary(shortfall, _localization);
            var missingEntries = shortfall.Documents
                .Select(document => document.CorePath)
                .Concat(shortfall.Media.Select(media => media.DisplayName))
                .ToList();
            var supportEntries = shortfall.Documents
                .Select(document => $"{document.Kind} {document.CorePath}: {document.Reason}")
                .Concat(shortfall.Media.Select(media => $"{media.DisplayName} [{media.Kind}]: {media.Reason}"))
                .ToList();

            var dialog = CreateLegacyWorkspaceCompletionDialog(
                missingEntries,
                supportEntries,
                _localization.Get("LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title"),
                summary,
                remaining => _localization.Get("CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format", remaining),
                CopyLegacyWorkspaceImportDiagnosticsToClipboard);

            MessageDialogService.ShowDialog(null,
                new MessageContent { Heading = dialog.Title, Message = dialog.Description },
                dialog.Buttons);
        }

        /// <summary>
        /// Static and instance-free, so it can be called with any localization. Throws on either
        /// null argument and selects one of six texts by count.
        /// </summary>
        public static string FormatLegacyWorkspaceExportShortfallSummary(
            LegacyWorkspaceExportShortfall shortfall,
            ILocalization localization)
        {
            ArgumentNullException.ThrowIfNull(shortfall);
            ArgumentNullException.ThrowIfNull(localization);

            // With no documents the media wording is used even when media is also zero, giving the
            // plural format with 0.
            if (shortfall.Documents.Count == 0)
                return shortfall.Media.Count == 1
                    ? localization.Get("LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular")
                    : localization.Get("LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format", shortfall.Media.Count);

            if (shortfall.Media.Count == 0)
                return shortfall.Documents.Count == 1
                    ? localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular")
                    : localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format", shortfall.Documents.Count);

            // Both lists have exactly one entry; checked before the single-document and
            // single-media cases so those only see a count of two or more on the other side.
            if (shortfall.Documents.Count == 1 && shortfall.Media.Count == 1)
                return localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular");

            // Example: 1 document and 3 media gives the one-document format with 3.
            if (shortfall.Documents.Count == 1)
                return localization.Get("LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format", shortfall.Media.Count);

            // Example: 4 documents and 1 media gives the one-media format with 4.
            if (shortfall.Media.Count == 1)
                return localization.Get("LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format", shortfall.Documents.Count);

            // Two or more of each, for example 2 documents and 5 media, passes both counts.
            return localization.Get(
                "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format",
                shortfall.Documents.Count,
                shortfall.Media.Count);
        }

        /// <summary>
        /// Builds the capped display text and the full support text once. The Copy button's
        /// callback captures the support text, so pressing it hands that exact string to
        /// copyToClipboard. OK is the default button.
        /// </summary>
        public static (string Title, string Description, IReadOnlyList<ButtonDescriptor> Buttons)
            CreateLegacyWorkspaceCompletionDialog(
                IReadOnlyList<string> displayItems,
                IReadOnlyList<string> supportItems,
                string title,
                string message,
                Func<int, string> formatRemainingMessage,
                Action<string> copyToClipboard)
        {
            var displayDescription = FormatLegacyWorkspaceCompletion(
                displayItems,
                message,
                formatRemainingMessage);
            var supportDescription = FormatLegacyWorkspaceSupportDescription(
                supportItems,
                message);

            // Collection expression in OK-then-Copy order; the dialog service receives the buttons
            // in this order.
            IReadOnlyList<ButtonDescriptor> buttons =
            [
                new(
                    LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"),
                    isDefault: true),
                new(
                    LocalizedStrings.Get("GLOBAL_COPY_ACTION"),
                    callback: () => copyToClipboard(supportDescription))
            ];

            return (title, displayDescription, buttons);
        }

        /// <summary>
        /// The message line comes first, then at most 20 items, then a "more" line only if items
        /// were left out. For example, 25 items give the message, 20 items and
        /// formatRemainingMessage(5), while exactly 20 items add no extra line.
        /// </summary>
        public static string FormatLegacyWorkspaceCompletion(
            IReadOnlyList<string> items,
            string message,
            Func<int, string> formatRemainingMessage)
        {
            var lines = new List<string> { message };
            lines.AddRange(items.Take(20));

            // Equals the count beyond 20, and 0 for shorter lists.
            var remaining = items.Count - Math.Min(items.Count, 20);
            if (remaining > 0)
                lines.Add(formatRemainingMessage(remaining));

            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Same message header as the display text but with every item and no cap, joined with
        /// Environment.NewLine.
        /// </summary>
        public static string FormatLegacyWorkspaceSupportDescription(
            IReadOnlyList<string> items,
            string message)
        {
            var lines = new List<string> { message };
            lines.AddRange(items);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Used as the Copy button callback. Any exception from Clipboard.SetText is caught and
        /// shown as a localized error dialog instead of escaping the button handler.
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

        /// <summary>
        /// Unlike the import variant, the name starts empty and the checks run in the loop
        /// condition. The name is read before the cancel test, and the cloud choice is stored only
        /// on success, so a cancel leaves the preselection in the out value.
        /// </summary>
        public bool ShowNameWorkspaceDialog(string title, IWorkspace workspace, out bool isCloudWorkspace, Func<string, bool> IsInvalid)
        {
            var addWorkspaceDialog = CreateAddWorkspaceDialog(string.Empty);
            isCloudWorkspace = addWorkspaceDialog.IsCloudWorkspace;
            WorkspaceOperationResult? result;
            // Overwritten on every pass; the initial value is never used in a check.
            var trimmedWorkspaceName = "";

            do
            {
                result = MessageDialogService.ShowDialog<WorkspaceOperationResult>(title, addWorkspaceDialog, WorkspaceOperationResult.CancelAdd, WorkspaceOperationResult.CreateWorkspace);
                trimmedWorkspaceName = addWorkspaceDialog.WorkspaceName?.TrimEnd(' ', '.') ?? string.Empty;

                if (result == null || result == WorkspaceOperationResult.CancelAdd)
                    return false;

            }
            while (IsWorkspaceNameBlank(trimmedWorkspaceName) || IsWorkspaceNameTooLong(trimmedWorkspaceName) || DoesWorkspaceNameExist(IsInvalid, trimmedWorkspaceName));

            // Reached only after all three checks returned false for the same trimmed name.
            workspace.Name = trimmedWorkspaceName;
            isCloudWorkspace = addWorkspaceDialog.IsCloudWorkspaceOffered && addWorkspaceDialog.IsCloudWorkspace;
            return true;
        }

        public void ShowSeatDoesNotAllowCloudWorkspaceMessage()
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title"),
                _localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message"));
        }

        public void ShowCloudSyncTerminatedMessage()
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message"),
                _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message"));
        }

        public void ShowWorkspaceFolderKeptMessage(string folderPath)
        {
            ShowWorkspaceErrorDialog(
                _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title"),
                _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message", folderPath));
        }

        /// <summary>
        /// Uses the DefaultButtons overload with the localized text as plain content; both button
        /// arguments are OKButton, so the result carries no choice.
        /// </summary>
        public void ShowWorkspaceAlreadyExistsMessage()
        {
            MessageDialogService.ShowDialog<DefaultButtons>(
                null,
                _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message"),
                DefaultButtons.OKButton,
                DefaultButtons.OKButton);
        }

        /// <summary>
        /// Overload without cancellation: a null onCancel leaves the window's cancel option
        /// disabled and registers no callback.
        /// </summary>
        public IDisposable ShowImportProgressWindow(
            string workspaceName,
            out IProgress<LegacyWorkspaceImportProgress> progress)
        {
            return ShowImportProgressWindow(workspaceName, out progress, onCancel: null);
        }

        /// <summary>
        /// Creates and shows the window synchronously on the dispatcher before returning. The
        /// returned progress and disposable share the captured window and registration through
        /// their closures.
        /// </summary>
        public IDisposable ShowImportProgressWindow(
            string workspaceName,
            out IProgress<LegacyWorkspaceImportProgress> progress,
            Action onCancel)
        {
            DuplicateWorkspaceProgressWindow? progressWindow = null;
            // A default registration disposes as a no-op, so the closing code below needs no
            // separate branch when onCancel is null.
            var cancelRegistration = default(System.Threading.CancellationTokenRegistration);
            _dispatcher.Invoke(() =>
            {
                progressWindow = new DuplicateWorkspaceProgressWindow()
                {
                    CanCancel = onCancel is not null,
                    DuplicationTitle = _localization.Get("CLOUDWORKSPACE_IMPORTING_title"),
                    IsIndeterminate = true,
                    Status = _localization.Get("CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label")
                };

                if (onCancel is not null)
                {
                    // When the window's token is cancelled, the cancel option is turned off on the
                    // dispatcher first and then onCancel runs on the thread that ran the callback,
                    // so the request is not made twice.
                    cancelRegistration = progressWindow.CancellationTokenSource.Token.Register(() =>
                    {
                        _dispatcher.Invoke(() =>
                        {
                            if (progressWindow is not null)
                                progressWindow.CanCancel = false;
                        });
                        onCancel();
                    });
                }

                progressWindow.Show();
            });

            // Last accepted update, shared by all reports; it is read and written only inside the
            // dispatcher callbacks.
            LegacyWorkspaceImportProgress? latestProgress = null;
            // Progress<T> posts each report to the synchronization context captured here, or to
            // the thread pool when there is none, so reports can be handled out of order. The
            // dispatcher call then applies every update on the window's thread.
            progress = new Progress<LegacyWorkspaceImportProgress>(update =>
            {
                _dispatcher.Invoke(() =>
                {
                    if (progressWindow is null)
                        return;

                    // Drops any update that moves backwards: an earlier phase, the same phase
                    // going from determinate to indeterminate, or the same phase and mode with a
                    // smaller fraction. For example, after Media at 0.6, Media at 0.4 is ignored,
                    // while any later phase or a Failed update is applied. The first update is
                    // always applied.
                    if (update.Phase != LegacyWorkspaceImportPhase.Failed &&
                        latestProgress is not null &&
                        (update.Phase < latestProgress.Phase ||
                         (update.Phase == latestProgress.Phase &&
                          ((latestProgress.IsDeterminate && !update.IsDeterminate) ||
                           (latestProgress.IsDeterminate == update.IsDeterminate &&
                            update.PhaseFraction < latestProgress.PhaseFraction)))))
                    {
                        return;
                    }

                    latestProgress = update;

                    // Once publication begins cancellation is no longer honored.
                    if (update.Phase >= LegacyWorkspaceImportPhase.ManifestPublication)
                        progressWindow.CanCancel = false;

                    // The bar shows the overall fraction, not the per-phase one, while the status
                    // text names the phase.
                    progressWindow.IsIndeterminate = !update.IsDeterminate;
                    progressWindow.Progress = update.OverallFraction;
                    progressWindow.Status = FormatImportProgress(update, _localization);
                });
            });

            // Disposable.Create runs its action at most once. The cancel registration is disposed
            // before the window closes, so a cancellation after disposal no longer reaches
            // onCancel.
            return Disposable.Create(() => _dispatcher.Invoke(() =>
            {
                cancelRegistration.Dispose();
                progressWindow?.CloseFromOwner();
            }));
        }

        /// <summary>
        /// Export variant with no cancel option and no ordering filter: every update is applied as
        /// it arrives.
        /// </summary>
        public IDisposable ShowExportProgressWindow(out IProgress<LegacyWorkspaceExportProgress> progress)
        {
            DuplicateWorkspaceProgressWindow? progressWindow = null;
            _dispatcher.Invoke(() =>
            {
                progressWindow = new DuplicateWorkspaceProgressWindow
                {
                    CanCancel = false,
                    DuplicationTitle = _localization.Get("EXPORT_PROGRESS_title"),
                    IsIndeterminate = true
                };
                progressWindow.Show();
            });

            progress = new Progress<LegacyWorkspaceExportProgress>(update =>
            {
                _dispatcher.Invoke(() =>
                {
                    if (progressWindow is null)
                        return;

                    progressWindow.IsIndeterminate = !update.IsDeterminate;
                    progressWindow.Progress = update.Fraction;
                    progressWindow.Status = FormatExportProgress(update, _localization);
                });
            });

            return Disposable.Create(() => _dispatcher.Invoke(() =>
            {
                progressWindow?.CloseFromOwner();
            }));
        }

        /// <summary>
        /// Static text helper. It returns an empty status when indeterminate and shows file counts
        /// when no large file is tracked. Otherwise it shows byte progress, with the copied bytes
        /// clamped to the total so the text never exceeds 100 percent.
        /// </summary>
        public static string FormatExportProgress(
            LegacyWorkspaceExportProgress progress,
            ILocalization localization)
        {
            if (!progress.IsDeterminate)
                return string.Empty;

            if (progress.LargeFileBytes == 0)
            {
                return localization.Get(
                    "CLOUDWORKSPACE_DOWNLOADING_subtext",
                    progress.CompletedUnits.ToString("N0", CultureInfo.CurrentCulture),
                    progress.TotalUnits.ToString("N0", CultureInfo.CurrentCulture));
            }

            // Example: 1,610,612,736 of 2,147,483,648 bytes reads as "1.5 GB" against "2 GB".
            return localization.Get(
                "CLOUDWORKSPACE_DOWNLOADING_subtext",
                FormatSize(Math.Min(progress.LargeFileCopiedBytes, progress.LargeFileBytes)),
                FormatSize(progress.LargeFileBytes));
        }

        /// <summary>
        /// Maps the phase to a label, using the inventory label for unknown values and an export
        /// label during the inventory of a copy export. It then adds a percentage, a byte counter
        /// or a unit counter, or returns the label alone.
        /// </summary>
        public static string FormatImportProgress(
            LegacyWorkspaceImportProgress progress,
            ILocalization localization)
        {
            var phaseKey = progress.Phase switch
            {
                LegacyWorkspaceImportPhase.DependencyInventory =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label",
                LegacyWorkspaceImportPhase.TargetBodyVerification =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label",
                LegacyWorkspaceImportPhase.MediaVerification =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label",
                LegacyWorkspaceImportPhase.CompleteAudit =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label",
                LegacyWorkspaceImportPhase.ManifestPublication =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label",
                LegacyWorkspaceImportPhase.Activation =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label",
                LegacyWorkspaceImportPhase.Hydration =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label",
                LegacyWorkspaceImportPhase.Completed =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label",
                LegacyWorkspaceImportPhase.Failed =>
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label",
                _ => "CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label"
            };

            if (progress.IsCopyExport &&
                progress.Phase == LegacyWorkspaceImportPhase.DependencyInventory)
            {
                phaseKey = "CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label";
            }

            var phase = localization.Get(phaseKey);

            // Local helper that joins the phase label with the same "x of y" format used for
            // downloads.
            string WithCounter(string completed, string total) =>
                phase + ": " + localization.Get(
                    "CLOUDWORKSPACE_DOWNLOADING_subtext", completed, total);

            // The percentage form wins whenever an overall override exists, in any phase, or
            // during inventory once a byte total is known.
            if (progress.OverallFractionOverride is not null ||
                (progress.Phase == LegacyWorkspaceImportPhase.DependencyInventory &&
                 progress.TotalBytes > 0))
            {
                // Example: 0.125 gives 12.5, rounded away from zero to 13; a fraction of 1.2 is
                // clamped to 100.
                var fraction = progress.OverallFractionOverride ?? progress.PhaseFraction;
                var percent = (int)Math.Round(
                    Math.Clamp(fraction, 0, 1) * 100,
                    MidpointRounding.AwayFromZero);
                return localization.Get(
                    "CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format",
                    phase,
                    percent.ToString(CultureInfo.CurrentCulture));
            }

            // Media verification with a byte total shows sizes instead of unit counts.
            if (progress.Phase == LegacyWorkspaceImportPhase.MediaVerification &&
                progress.TotalBytes > 0)
            {
                return WithCounter(FormatSize(progress.CompletedBytes), FormatSize(progress.TotalBytes));
            }

            // With zero or one unit a counter adds nothing, so only the label is shown.
            if (progress.TotalUnits <= 1)
                return phase;

            return WithCounter(
                progress.CompletedUnits.ToString("N0", CultureInfo.CurrentCulture),
                progress.TotalUnits.ToString("N0", CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Uses 1024-based steps with up to two decimals, formatted in the current culture. For
        /// example, 1,572,864 gives "1.5 MB" and 1,023 gives "1,023 bytes" under an English
        /// culture.
        /// </summary>
        private static string FormatSize(double bytes)
        {
            return bytes >= 1_073_741_824 ? $"{bytes / 1_073_741_824:0.##} GB" :
                bytes >= 1_048_576 ? $"{bytes / 1_048_576:0.##} MB" :
                bytes >= 1_024 ? $"{bytes / 1_024:0.##} KB" : $"{bytes:N0} bytes";
        }

        /// <summary>
        /// Only null or empty counts as blank; because the callers trim only spaces and periods, a
        /// name made of tabs passes here. The error dialog is shown before returning true.
        /// </summary>
        private bool IsWorkspaceNameBlank(string workspaceName)
        {
            if (!string.IsNullOrEmpty(workspaceName))
                return false;

            MessageDialogService.ShowDialog(null,
                new MessageContent
                {
                    Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title"),
                    Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message")
                },
                new[] { new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title")) }.ToList(),
                width: 600);

            return true;
        }

        /// <summary>
        /// Shows the too-long error and returns true for names over MAX_WORKSPACE_NAME_CHARACTERS;
        /// otherwise returns false without any dialog.
        /// </summary>
        private bool IsWorkspaceNameTooLong(string workspaceName)
        {
            if (workspaceName.Length > MAX_WORKSPACE_NAME_CHARACTERS)
            {
                MessageDialogService.ShowDialog(null,
                    new MessageContent
                    {
                        Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title"),
                        Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message")
                    },
                    new[] { new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title")) }.ToList(),
                    width: 600);

                return true;
            }

            return false;
        }

        /// <summary>
        /// A null predicate disables this check. Otherwise the dialog appears only when the
        /// predicate returns true for the trimmed name.
        /// </summary>
        private bool DoesWorkspaceNameExist(Func<string, bool> isInvalid, string workspaceName)
        {
            if (isInvalid == null)
                return false;

            if (!isInvalid(workspaceName))
                return false;

            MessageDialogService.ShowDialog(null,
                new MessageContent
                {
                    Heading = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title"),
                    Message = _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description")
                },
                new[] { new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title")) }.ToList(),
                width: 600);

            return true;
        }

        /// <summary>
        /// Returns false when the parent folder does not exist or the name is unique in it.
        /// Otherwise it shows the folder-exists error and returns true, following the same
        /// show-then-report pattern as the name checks.
        /// </summary>
        private bool DoesFolderNameAlreadyExist(string sanitizedName, string parentFolder)
        {
            if (!_fileService.FolderExists(parentFolder))
                return false;

            if (_fileService.IsFolderNameUnique(sanitizedName, parentFolder))
                return false;

            MessageDialogService.ShowDialog(null,
                new MessageContent
                {
                    Heading = _localization.Get("LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title"),
                    Message = _localization.Get("LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message")
                },
                new[] { new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title")) }.ToList(),
                width: 600);

            return true;
        }
    }
}
