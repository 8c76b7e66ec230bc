/*
 * A view model that builds the list of files a user attaches to a feedback report, and later asks
 * the feedback service where each file should be uploaded. Attach commands make or pick files
 * (diagnostics, app metadata, crash pairs, a zipped workspace, a consented document-data archive)
 * and hand paths to the injected attachment collection. Collection changes refresh IsValid and
 * three commands' CanExecute, which refuse duplicates by file name. Generated files live in
 * folders deleted after attaching or removal. PrepareAttachmentUploads is called last, after the
 * list is settled, to fill each attachment's upload fields.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Win32;
using Pro.Common.Collections;
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using Pro.UI.DialogService;
using ProPresenter.Data.DocumentData;
using ProPresenter.DO;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.UserAttachments;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LocalizedStrings = Pro.Localization.LocalizedStrings;

namespace ProPresenter.ViewModels.UserAttachments
{
    public partial class UserAttachmentsVM : ObservableObject, IUserAttachmentsVM
    {
        private readonly IUserFeedbackConsumer _apiConsumer;
        private readonly ILogger _logger;
        private readonly IFileSystem _fileSystem;
        private readonly IProcessHelper _processHelper;
        private readonly IBuildAppMetaDataFile _buildAppMetaData;
        private readonly Pro.Reporting.ISystemInfoProvider _systemInfoProvider;
        private readonly IWorkspaceService _workspaceService;
        private readonly IDocumentDataArchiveService _documentDataArchiveService;
        private readonly IMessageDialogService _messageDialogService;

        private const string APPMETADATA_JSON = "AppMetadata.json";
        private const string DOCUMENT_DATA_ZIP = "DocumentData.zip";

        /// <summary>
        /// Path of the most recent workspace zip, or empty when none is pending; AttachWorkspace
        /// sets it and CleanupWorkspaceAttachment deletes its folder and resets it.
        /// </summary>
        private string _zippedWorkspaceLocation;

        /// <summary>
        /// All returns true on an empty collection, so a report with no attachments counts as
        /// valid.
        /// </summary>
        public bool IsValid => Attachments.All(a => a.IsValid);

        [ObservableProperty]
        private IUserAttachmentCollectionVM _attachments;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RemoveAttachmentCommand))]
        private IUserAttachment _selectedAttachment;

        [ObservableProperty]
        private bool _attachmentInProgress;

        public UserAttachmentsVM(
            IUserAttachmentCollectionVM attachments,
            IUserFeedbackConsumer apiConsumer,
            ILogger logger,
            IFileSystem fileSystem,
            IProcessHelper processHelper,
            IBuildAppMetaDataFile buildAppMetaDataFile,
            Pro.Reporting.ISystemInfoProvider systemInfoProvider,
            IWorkspaceService workspaceService,
            IDocumentDataArchiveService documentDataArchiveService,
            IMessageDialogService messageDialogService)
        {
            _attachments = attachments;
            _apiConsumer = apiConsumer;
            _logger = logger;
            _fileSystem = fileSystem;
            _processHelper = processHelper;
            _buildAppMetaData = buildAppMetaDataFile;
            _systemInfoProvider = systemInfoProvider;
            _workspaceService = workspaceService;
            _documentDataArchiveService = documentDataArchiveService;
            _messageDialogService = messageDialogService;
            _zippedWorkspaceLocation = string.Empty;

            // Only an ObservableCollection gets this subscription; any other collection type never
            // refreshes IsValid or the command states through OnCollectionChanged.
            if (_attachments is ObservableCollection<IUserAttachment> attachmentCollection)
            {
                attachmentCollection.CollectionChanged += OnCollectionChanged;
            }
        }

        /// <summary>
        /// Taking a CancellationToken makes the generated command cancellable;
        /// FlowExceptionsToTaskScheduler sends failures to the task scheduler instead of rethrowing
        /// them on the UI thread.
        /// </summary>
        [RelayCommand(CanExecute = nameof(AttachSystemDiagnostics_CanExecute), FlowExceptionsToTaskScheduler = true)]
        private async Task AttachSystemDiagnostics(CancellationToken token)
        {
            var file = await _systemInfoProvider.CreateSystemInfoFileAsync(token);
            await Attachments.AddAsync(file);
        }

        private IEnumerable<string> GetFiles(string filenameQuery)
        {
            // Looks in a fixed subfolder of the roaming application-data folder;
            // Directory.GetFiles throws if that folder does not exist.
            var fileDir = _fileSystem.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"MelvoVio\ProPresenter");
            return _fileSystem.Directory.GetFiles(fileDir, filenameQuery) ?? [];
        }

        /// <summary>
        /// Allows only one diagnostics file: disabled while any attachment's full name ends with
        /// .systeminfo.
        /// </summary>
        private bool AttachSystemDiagnostics_CanExecute()
        {
            return Attachments.None(a => a.FileName.EndsWith(".systeminfo"));
        }

        [RelayCommand(CanExecute = nameof(AttachSystemInformation_CanExecute), FlowExceptionsToTaskScheduler = true)]
        private async Task AttachSystemInformation()
        {
            // The metadata file must be written before searching for it; if the search then finds
            // nothing, the command ends silently without adding anything.
            await _buildAppMetaData.BuildAppMetaDataFile();
            var files = GetFiles(APPMETADATA_JSON);
            if (files.Any())
            {
                await Attachments.AddAsync(files.ToArray());
            }
        }

        private bool AttachSystemInformation_CanExecute()
        {
            // Exact, case-sensitive match on the short name, unlike the document-data check.
            return Attachments.None(a => a.FileNameShort.Equals(APPMETADATA_JSON));
        }

        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task AttachCrashReport()
        {
            var folder = CommonPaths.CrashReports;
            OpenFileDialog openFileDialog = new()
            {
                InitialDirectory = folder,
                Filter = "Crash Files (*.crash)|*.crash|Memory Dump Files (*.mdmp)|*.mdmp|All Files (*.*)|*.*",
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() == true)
            {
                var fileNames = new List<string>(openFileDialog.FileNames);
                // Groups picked files by name without extension and keeps only names picked once.
                // Example: a.crash, a.mdmp and b.crash give one group, [b.crash], because the a
                // pair is already complete.
                var fileGroups = fileNames
                    .GroupBy(f => _fileSystem.Path.GetFileNameWithoutExtension(f))
                    .Select(g => new { Name = g.Key, CountOf = g.Count(), Files = g.ToList() })
                    .Where(a => a.CountOf == 1)
                    .Select(f => f.Files)
                    .ToList();
                foreach (var fileGroup in fileGroups)
                {
                    // A lone .crash looks for its .mdmp partner; any other extension, including
                    // .mdmp, looks for a .crash. So b.crash checks b.mdmp beside it and adds it
                    // only if it exists.
                    var fileToCheck = _fileSystem.Path.GetExtension(fileGroup[0]) == ".crash" ? ".mdmp" : ".crash";
                    var mdmpFile = _fileSystem.Path.ChangeExtension(fileGroup[0], fileToCheck);
                    if (_fileSystem.File.Exists(mdmpFile))
                    {
                        fileNames.Add(mdmpFile);
                    }
                }

                await Attachments.AddAsync(fileNames.ToArray());
            }
        }

        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task AttachProgramFileLog()
        {
            await Task.CompletedTask;

        }

        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task AttachChooseFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Filter = "All Files (*.*)|*.*",
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() == true)
            {
                await Attachments.AddAsync(openFileDialog.FileNames);
            }
        }

        [RelayCommand(CanExecute = nameof(AttachWorkspace_CanExecute), FlowExceptionsToTaskScheduler = true)]
        private async Task AttachWorkspace()
        {
            // Set before the zip starts and cleared in finally, so it is reset even when zipping
            // throws.
            AttachmentInProgress = true;
            try
            {
                // First throws when no workspace is active; the catch below logs it.
                var activeWorkspace = _workspaceService.Workspaces.First(w => w.Active);
                _zippedWorkspaceLocation = await _workspaceService.ZipWorkspaceAsync(activeWorkspace);

                var attachments = new List<string>();
                // A null or empty path, or a missing file, counts as a failed zip and is only
                // logged.
                if (!string.IsNullOrEmpty(_zippedWorkspaceLocation) && _fileSystem.File.Exists(_zippedWorkspaceLocation))
                {
                    attachments.Add(_zippedWorkspaceLocation);
                    await Attachments.AddAsync(attachments);
                }
                else
                {
                    _logger.Error("Failed to zip the active workspace.");
                }
            }
            catch (Exception e)
            {
                _logger.Error("Failed to zip the active workspace. {0}", e);
            }
            finally
            {
                AttachmentInProgress = false;
            }
        }

        /// <summary>
        /// Disabled without an active workspace or when an attachment is already named after it,
        /// e.g. workspace "Main" blocks on "Main.zip".
        /// </summary>
        private bool AttachWorkspace_CanExecute()
        {
            var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
            if (activeWorkspace == null)
            {
                return false;
            }

            var zipFilename = $"{activeWorkspace.Name}.zip";
            return Attachments.None(a => a.FileNameShort.Equals(zipFilename));
        }

        [RelayCommand(CanExecute = nameof(AttachDocumentData_CanExecute), FlowExceptionsToTaskScheduler = true)]
        private async Task AttachDocumentData(CancellationToken token)
        {
            // The consent dialog defaults to Cancel; only an explicit Open continues, and
            // declining returns before the in-progress flag is touched.
            var confirmed = _messageDialogService.ShowDialog(
                LocalizedStrings.Get("USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title"),
                LocalizedStrings.Get("USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message"),
                DefaultButtons.Open | DefaultButtons.Cancel,
                DefaultButtons.Cancel) == DefaultButtons.Open;

            if (!confirmed)
            {
                return;
            }

            AttachmentInProgress = true;
            try
            {
                var archivePath = await _documentDataArchiveService.CreateArchiveAsync(
                    DOCUMENT_DATA_ZIP,
                    token);

                await AttachArchiveAsync(archivePath);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                // Ignore.
            }
            catch (Exception e)
            {
                _logger.Error("Failed to archive the workspace document data. {0}", e);
                _messageDialogService.ShowAlert(
                    LocalizedStrings.Get("USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title"),
                    LocalizedStrings.Get("USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message"));
            }
            finally
            {
                AttachmentInProgress = false;
            }
        }

        /// <summary>
        /// Requires an active workspace and no attachment already named DocumentData.zip, compared
        /// ignoring case.
        /// </summary>
        private bool AttachDocumentData_CanExecute()
        {
            if (!_workspaceService.Workspaces.Any(w => w.Active))
            {
                return false;
            }

            return Attachments.None(a =>
                string.Equals(a.FileNameShort, DOCUMENT_DATA_ZIP, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The archive's folder is deleted in finally whether AddAsync succeeds or throws, so the
        /// collection must be done with the file by the time AddAsync returns.
        /// </summary>
        private async Task AttachArchiveAsync(string archivePath)
        {
            try
            {
                await Attachments.AddAsync(new[] { archivePath });
            }
            finally
            {
                TryDeleteDocumentDataArchiveDirectory(archivePath);
            }
        }

        /// <summary>
        /// Deletes the whole folder holding the archive, recursively. Failures are logged, not
        /// thrown, so cleanup never masks the add result; archiveDirectory stays null in the log if
        /// GetDirectoryName itself throws.
        /// </summary>
        private void TryDeleteDocumentDataArchiveDirectory(string archivePath)
        {
            string archiveDirectory = null;
            try
            {
                archiveDirectory = _fileSystem.Path.GetDirectoryName(archivePath);
                if (!string.IsNullOrEmpty(archiveDirectory) && _fileSystem.Directory.Exists(archiveDirectory))
                {
                    _fileSystem.Directory.Delete(archiveDirectory, true);
                }
            }
            catch (Exception e)
            {
                _logger.Error("Failed to clean up document data archive directory '{0}'. {1}", archiveDirectory, e);
            }
        }

        [RelayCommand(CanExecute = nameof(RemoveAttachmentCommand_CanExecute))]
        private void RemoveAttachment(IUserAttachment attachment)
        {
            // The explicit attachment argument is removed, and the selection is cleared only when
            // it points at that same item.
            Attachments.Remove(attachment);
            if (SelectedAttachment == attachment)
            {
                SelectedAttachment = null;
            }
            // Runs after every removal, whichever attachment was removed, so any pending workspace
            // zip folder is deleted and its path cleared.
            CleanupWorkspaceAttachment();
        }

        /// <summary>
        /// Public so owners can clean up outside the command. Deletes the zip's whole containing
        /// folder recursively, then empties the path so a second call does nothing.
        /// </summary>
        public void CleanupWorkspaceAttachment()
        {
            if (!string.IsNullOrEmpty(_zippedWorkspaceLocation))
            {
                var directoryOfZip = _fileSystem.Path.GetDirectoryName(_zippedWorkspaceLocation);
                if (!string.IsNullOrEmpty(directoryOfZip))
                {
                    if (_fileSystem.Directory.Exists(directoryOfZip))
                    {
                        _fileSystem.Directory.Delete(directoryOfZip, true);
                    }
                }

                _zippedWorkspaceLocation = string.Empty;
            }
        }

        /// <summary>
        /// A null parameter (nothing selected) or a read-only attachment disables removal.
        /// </summary>
        private static bool RemoveAttachmentCommand_CanExecute(IUserAttachment attachment)
        {
            return attachment != null && !attachment.IsReadOnly;
        }

        [RelayCommand]
        private void ShowInFolder()
        {
            if (SelectedAttachment != null)
            {
                // Opens the explorer on the selected attachment's full path; with no selection the
                // command does nothing.
                _processHelper.OpenFileInExplorer(SelectedAttachment.FileName);
            }
        }

        protected void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Notify for validation.
            OnPropertyChanged(nameof(IsValid));
            // The workspace and remove commands are not refreshed here; only these three recheck
            // their duplicate rules when the list changes.
            AttachSystemDiagnosticsCommand.NotifyCanExecuteChanged();
            AttachSystemInformationCommand.NotifyCanExecuteChanged();
            AttachDocumentDataCommand.NotifyCanExecuteChanged();
        }

        public async Task PrepareAttachmentUploads()
        {
            // Starts one request per attachment at once and waits for all; each task catches its
            // own errors, so WhenAll completes even when some requests fail.
            var prepareTasks = new List<Task>();
            foreach (var attachment in Attachments)
            {
                prepareTasks.Add(GetAttachmentUploadDataAsync(attachment));
            }

            await Task.WhenAll(prepareTasks);
        }

        private async Task GetAttachmentUploadDataAsync(IUserAttachment attachment)
        {
            try
            {
                // The token comes from a local source that is never cancelled, so each request
                // runs until the service answers or fails.
                using var cancelSource = new System.Threading.CancellationTokenSource();
                var request = new AttachmentUploadRequest(
                    new AttachmentMetadata(
                        _fileSystem.Path.GetFileName(attachment.FileName),
                        attachment.FileShaHash,
                        attachment.FileSize),
                    false);

                // ConfigureAwait(false) means the assignments below may run off the UI thread.
                var result = await _apiConsumer.PostCreateAttachmentUploadAsync(request, cancelSource.Token)
                    .ConfigureAwait(false);

                // Any non-success result leaves the attachment's upload fields as they were,
                // without logging.
                var uploadData = (result as SuccessResult<AttachmentUploadResponse>)?.Data;
                if (uploadData != null)
                {
                    attachment.UploadUrl = uploadData.UploadUrl;
                    attachment.ViewUrl = uploadData.ViewUrl;
                    attachment.UploadHeaders = uploadData.UploadHeaders;
                    attachment.Identifier = uploadData.Identifier;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unhooks the handler attached in the constructor so the collection no longer holds this
        /// view model; clearing SelectedAttachment raises a property change.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            SelectedAttachment = null;

            if (_attachments is ObservableCollection<IUserAttachment> attachmentCollection)
            {
                attachmentCollection.CollectionChanged -= OnCollectionChanged;
            }
        }
    }
}
