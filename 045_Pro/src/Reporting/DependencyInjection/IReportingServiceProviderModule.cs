/*
 * Jab module that registers the reporting services. The Bugsnag user info is a singleton
 * IIdProvider under BugsnagIdProviderKey, the error publisher and attachments uploader are
 * singletons, and the feedback consumer and upload job factory are created per resolve.
 */
using Jab;
using Pro.Common.ErrorReporting;
using Pro.Reporting.BugsnagInternal;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload;

namespace Pro.Reporting.DependencyInjection
{
    [ServiceProviderModule]
    [Singleton<IIdProvider, BugsnagUserInfo>(Name = IReportingServiceProviderModule.BugsnagIdProviderKey)]
    [Singleton<IErrorPublisher, HandledErrorReporter>]
    [Transient<IUserFeedbackConsumer, UserFeedbackConsumer>]
    [Singleton<IAttachmentsUploader, AttachmentsUploader>]
    [Transient<IAttachmentUploadJobFactory, AttachmentUploadJobFactory>]
    public interface IReportingServiceProviderModule
    {
        public const string BugsnagIdProviderKey = "BugsnagIdProviderKey";
    }
}
