/*
 * Backs the feedback form. ResetDataAsync clears the request fields, sets the request type from
 * the caller, asks the server for attachment limits when online, and builds a fresh attachment
 * collection and view model. Submit validates the form, prepares the uploads, posts the report and
 * queues the uploads only after the post succeeds. Cleanup releases the attachments view model, so
 * the calls run in the order reset, submit, cleanup.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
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
using ProPresenter.UI.Feedback;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels.UserAttachments;
using ProPresenter.ViewModels.UserAttachments;
using FeedbackRequestType = ProPresenter.UI.Feedback.FeedbackRequestType;

namespace ProPresenter.ViewModels.FeedbackCrash;

/// <summary>
/// The feedback form: contact details, the kind of request and its text, and attachments. Submit
/// checks the fields with FeedbackFieldsValidator, asks the support server for an upload slot per
/// attachment, posts the report and then queues the attachment uploads.
/// </summary>
public partial class FeedbackVM : ObservableObject, ProPresenter.UI.ViewModels.FeedbackCrash.IFeedbackVM, ProPresenter.UI.ViewModels.IFeedbackVM
{
    private readonly ILogger _logger;
    private readonly IUserFeedbackConsumer _apiConsumer;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IUserAttachmentVMFactory _userAttachmentVMFactory;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IAttachmentsUploader _attachmentsUploader;
    private readonly IAttachmentUploadJobFactory _attachmentUploadJobFactory;
    private readonly IMessageDialogService _messageDialogService;
    private readonly FeedbackFieldsValidator _validator = new();

    [ObservableProperty] private string _email = string.Empty;
    [ObservableProperty] private string _name = string.Empty;
    [ObservableProperty] private string _subject = string.Empty;
    [ObservableProperty] private string _description = string.Empty;
    [ObservableProperty] private string _ticketId = string.Empty;
    [ObservableProperty] private bool _previousTicketSelected;
    [ObservableProperty] private FeedbackRequestType _requestType;
    [ObservableProperty] private bool _isInternal;
    [ObservableProperty] private IUserAttachmentCollectionVM _attachments;
    [ObservableProperty] private IUserAttachmentsVM? _attachmentsVM;

    public string HardwareId => _registrationStateProvider.HardwareInformation?.HardwareIdentifier ?? string.Empty;
    public bool NetworkAvailable => _internetAccessCheck.Available();

    public FeedbackVM(ILogger logger, IUserFeedbackConsumer apiConsumer, IRegistrationStateProvider registrationStateProvider, IUserAttachmentVMFactory userAttachmentVMFactory, IInternetAccessCheck internetAccessCheck, IAttachmentsUploader attachmentsUploader, IAttachmentUploadJobFactory attachmentUploadJobFactory, IHyperlinkService hyperlinkService, IMessageDialogService messageDialogService)
    {
        _logger = logger;
        _apiConsumer = apiConsumer;
        _registrationStateProvider = registrationStateProvider;
        _userAttachmentVMFactory = userAttachmentVMFactory;
        _internetAccessCheck = internetAccessCheck;
        _attachmentsUploader = attachmentsUploader;
        _attachmentUploadJobFactory = attachmentUploadJobFactory;
        _messageDialogService = messageDialogService;
        // A collection with no server settings, so Attachments has a value before the first reset.
        _attachments = userAttachmentVMFactory.CreateUserAttachmentCollectionVM(new UserAttachSettings(null));
    }

    /// <summary>
    /// The one-argument overload never marks the report as internal.
    /// </summary>
    public Task<bool> ResetDataAsync(bool isReportingIssue) => ResetDataAsync(isReportingIssue, false);

    public async Task<bool> ResetDataAsync(bool isReportingIssue, bool isInternal)
    {
        IsInternal = isInternal;
        // For example, isReportingIssue true preselects TechnicalIssue, and false leaves the type
        // at None.
        RequestType = isReportingIssue ? FeedbackRequestType.TechnicalIssue : FeedbackRequestType.None;
        Subject = string.Empty;
        Description = string.Empty;
        // Email and Name are not reset, so contact details stay for the next report; the ticket
        // field and its checkbox are reset.
        TicketId = string.Empty;
        PreviousTicketSelected = false;

        // Without an answer from the server (offline) the form still opens, without limits.
        AttachmentSettings? settings = null;
        try
        {
            if (NetworkAvailable)
                settings = (await _apiConsumer.GetFeedbackAttachmentSettingsAsync() as SuccessResult<AttachmentSettings>)?.Data;
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }

        // A new collection on every reset drops any attachments from the previous form.
        Attachments = _userAttachmentVMFactory.CreateUserAttachmentCollectionVM(new UserAttachSettings(settings));
        AttachmentsVM = _userAttachmentVMFactory.CreateUserAttachmentsVM(Attachments);
        // Raised by hand because NetworkAvailable asks the internet check on every read and raises
        // no change of its own.
        OnPropertyChanged(nameof(NetworkAvailable));
        return true;
    }

    [RelayCommand]
    private async Task Submit(ICloseable window)
    {
        if (!_validator.Validate(this).IsValid)
            return;

        try
        {
            if (AttachmentsVM is not null)
                await AttachmentsVM.PrepareAttachmentUploads();

            // The activation key is sent only when the registration state is a registered one;
            // otherwise it is an empty string.
            string activationKey = (_registrationStateProvider.Registration?.ProPresenter as global::ProPresenter.DO.Registration.State.ProPresenter.IRegisteredState)?.ActivationKey ?? string.Empty;
            // The request type is converted to the report's type and sent by name. The ticket ID
            // is sent only when the previous-ticket box is checked, so text left in the field is
            // otherwise dropped.
            var report = new FeedbackReport(Email, HardwareId, activationKey, Description, Attachments.ToFileAttachments(),
                RequestType.ToReportFeedbackRequestType().ToString(), Subject, Name, PreviousTicketSelected ? TicketId : string.Empty);
            IRequestResult result = await _apiConsumer.PostFeedbackAsync(report);
            // On an error result the window stays open and nothing is uploaded; the exception, if
            // there is one, goes to the log.
            if (result is ErrorResult error)
            {
                if (error.Exception is not null)
                    _logger.Error(error.Exception);
                _messageDialogService.ShowAlert(LocalizedStrings.Get("USER_FEEDBACK_FORM_COULD_NOT_SEND_message"));
                return;
            }

            // Uploads start only after the server has accepted the report, and the window closes
            // after that.
            Attachments.Upload(_attachmentsUploader, _attachmentUploadJobFactory);
            window?.Close();
        }
        catch (Exception e)
        {
            // An exception from preparing, posting or queueing gets the same alert as a server
            // error, and the window stays open.
            _logger.Error(e);
            _messageDialogService.ShowAlert(LocalizedStrings.Get("USER_FEEDBACK_FORM_COULD_NOT_SEND_message"));
        }
    }

    public void Cleanup()
    {
        // Only the attachments view model is released here; Attachments stays until the next reset
        // replaces it.
        AttachmentsVM?.CleanupWorkspaceAttachment();
        (AttachmentsVM as IDisposable)?.Dispose();
        AttachmentsVM = null;
    }
}
