/*
 * Backs the crash report form. ResetDataAsync clears the report text and fetches attachment limits
 * from the server when online. It then builds fresh attachment view models and, after a crash,
 * attaches the crash files already in the crash directory and watches that directory for new ones.
 * Submit validates the form, prepares the uploads and posts the report, and it queues the uploads
 * only after the post succeeds. Cleanup stops the watcher, deletes the staged files unless asked
 * not to, and releases the attachments view model.
 */
using System.IO;
using System.IO.Abstractions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.FileSystem;
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using Pro.UI.Controls.Windowing;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration.State;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels.FeedbackCrash;
using ProPresenter.UI.ViewModels.UserAttachments;
using ProPresenter.ViewModels.UserAttachments;

namespace ProPresenter.ViewModels.FeedbackCrash;

/// <summary>
/// The crash report form. After a crash the reports the crash handler wrote into the crash
/// directory are attached read-only, and reports written while the form is open join them.
/// Contact details are needed only when a follow-up is asked for (CrashReportFieldsValidator).
/// </summary>
public partial class CrashReportingVM : ObservableObject, ICrashReportingVM
{
    /// <summary>
    /// Compared case-insensitively with Path.GetExtension, so "x.MDMP" counts while a file with no
    /// extension does not.
    /// </summary>
    private static readonly string[] CrashFileExtensions = [".crash", ".mdmp"];

    private readonly ILogger _logger;
    private readonly IUserFeedbackConsumer _apiConsumer;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly string _crashDirectory;
    private readonly IFileSystem _fileSystem;
    private readonly IUserAttachmentVMFactory _userAttachmentVMFactory;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IAttachmentsUploader _attachmentsUploader;
    private readonly IAttachmentUploadJobFactory _attachmentUploadJobFactory;
    private readonly IMessageDialogService _messageDialogService;
    private readonly IFileWatcherFactory _fileWatcherFactory;
    private readonly CrashReportFieldsValidator _validator = new();
    /// <summary>
    /// Set only by ResetDataAsync after a crash; cleared again by Cleanup.
    /// </summary>
    private IFileWatcher? _crashWatcher;

    [ObservableProperty] private string _email = string.Empty;
    [ObservableProperty] private string _name = string.Empty;
    [ObservableProperty] private string _description = string.Empty;
    [ObservableProperty] private bool _supportFollowupSelected;
    [ObservableProperty] private IUserAttachmentCollectionVM _attachments;
    [ObservableProperty] private IUserAttachmentsVM? _attachmentsVM;

    public string HardwareId => _registrationStateProvider.HardwareInformation?.HardwareIdentifier ?? string.Empty;
    public bool NetworkAvailable => _internetAccessCheck.Available();

    public CrashReportingVM(ILogger logger, IUserFeedbackConsumer apiConsumer, IRegistrationStateProvider registrationStateProvider, string crashDirectory, IFileSystem fileSystem, IUserAttachmentVMFactory userAttachmentVMFactory, IInternetAccessCheck internetAccessCheck, IAttachmentsUploader attachmentsUploader, IAttachmentUploadJobFactory attachmentUploadJobFactory, DO.Settings.IGeneral general, IHyperlinkService hyperlinkService, IMessageDialogService messageDialogService, IFileWatcherFactory fileWatcherFactory)
    {
        _logger = logger;
        _apiConsumer = apiConsumer;
        _registrationStateProvider = registrationStateProvider;
        _crashDirectory = crashDirectory;
        _fileSystem = fileSystem;
        _userAttachmentVMFactory = userAttachmentVMFactory;
        _internetAccessCheck = internetAccessCheck;
        _attachmentsUploader = attachmentsUploader;
        _attachmentUploadJobFactory = attachmentUploadJobFactory;
        _messageDialogService = messageDialogService;
        _fileWatcherFactory = fileWatcherFactory;
        // A collection built with no server settings, so Attachments has a value before the first
        // ResetDataAsync.
        _attachments = userAttachmentVMFactory.CreateUserAttachmentCollectionVM(new UserAttachSettings(null));
    }

    public async Task<bool> ResetDataAsync(bool hasCrashed)
    {
        // Email and Name are left as they are, so contact details carry over from one report to
        // the next.
        Description = string.Empty;
        SupportFollowupSelected = false;

        AttachmentSettings? settings = null;
        try
        {
            // Being offline, getting a non-success result or hitting an exception all leave
            // settings null, and the collection is then built from null settings.
            if (NetworkAvailable)
                settings = (await _apiConsumer.GetCrashReportAttachmentSettingsAsync() as SuccessResult<AttachmentSettings>)?.Data;
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }

        // A new collection and view model are built on every reset, so attachments from an earlier
        // report never carry over. AttachmentsVM is built from the new collection.
        Attachments = _userAttachmentVMFactory.CreateUserAttachmentCollectionVM(new UserAttachSettings(settings));
        AttachmentsVM = _userAttachmentVMFactory.CreateUserAttachmentsVM(Attachments);
        // NetworkAvailable is recomputed on every read and has no change event of its own, so it
        // is raised here to make the view read it again.
        OnPropertyChanged(nameof(NetworkAvailable));

        if (hasCrashed && _fileSystem.Directory.Exists(_crashDirectory))
        {
            foreach (string file in _fileSystem.Directory.GetFiles(_crashDirectory).Where(IsCrashFile))
                Attachments.Add(_userAttachmentVMFactory.CreateUserAttachmentVM(file, isReadOnly: true));

            // The handler is attached before event raising is turned on, so no created file is
            // reported while no handler is attached.
            _crashWatcher = _fileWatcherFactory.Create(_crashDirectory, null);
            _crashWatcher.Created += CrashDirectory_Created;
            _crashWatcher.EnableRaisingEvents = true;
        }

        return true;
    }

    private static bool IsCrashFile(string file) => CrashFileExtensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase);

    private void CrashDirectory_Created(object sender, FileSystemEventArgs e)
    {
        // The add is posted to the application's dispatcher so that the bound collection changes
        // on the UI thread. With no current application, the file is not attached.
        if (IsCrashFile(e.FullPath))
            System.Windows.Application.Current?.Dispatcher.BeginInvoke(() => Attachments.Add(_userAttachmentVMFactory.CreateUserAttachmentVM(e.FullPath, isReadOnly: true)));
    }

    [RelayCommand]
    private async Task Submit(ICloseable window)
    {
        // An invalid form returns with nothing sent and no alert.
        if (!_validator.Validate(this).IsValid)
            return;

        try
        {
            // Preparation runs first; the report then takes its attachment list from
            // Attachments.ToFileAttachments().
            if (AttachmentsVM is not null)
                await AttachmentsVM.PrepareAttachmentUploads();

            var report = new CrashReport(Email, Name, HardwareId, Description, Attachments.ToFileAttachments());
            IRequestResult result = await _apiConsumer.PostCrashReportAsync(report);
            // An error result keeps the window open and queues no uploads, so the user can send
            // again.
            if (result is ErrorResult error)
            {
                if (error.Exception is not null)
                    _logger.Error(error.Exception);
                _messageDialogService.ShowAlert(LocalizedStrings.Get("CRASH_REPORT_FORM_COULD_NOT_SEND_message"));
                return;
            }

            Attachments.Upload(_attachmentsUploader, _attachmentUploadJobFactory);
            // The window closes only after the uploads have been handed to the uploader; nothing
            // here waits for them to finish.
            window?.Close();
        }
        catch (Exception e)
        {
            _logger.Error(e);
            _messageDialogService.ShowAlert(LocalizedStrings.Get("CRASH_REPORT_FORM_COULD_NOT_SEND_message"));
        }
    }

    /// <summary>
    /// Once the form was shown the crash reports are done with (sent or declined) and are deleted.
    /// </summary>
    public void Cleanup(bool clearReports = true)
    {
        if (_crashWatcher is not null)
        {
            _crashWatcher.Created -= CrashDirectory_Created;
            _crashWatcher.Dispose();
            _crashWatcher = null;
        }

        // With clearReports false, the staged files are left in place.
        if (clearReports)
            Attachments.DeleteStagedFiles();

        // The attachments view model is released and set to null; the next ResetDataAsync builds a
        // new one.
        AttachmentsVM?.CleanupWorkspaceAttachment();
        (AttachmentsVM as IDisposable)?.Dispose();
        AttachmentsVM = null;
    }
}
