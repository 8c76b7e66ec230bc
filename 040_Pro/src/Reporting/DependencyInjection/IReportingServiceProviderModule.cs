using Jab;

using Pro.Common.ErrorReporting;
using Pro.Reporting.BugsnagInternal;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload;

namespace Pro.Reporting.DependencyInjection
{
	// Indicates that this is a service provider module, and all information can be collected from it when
	// the application starts up
	[ServiceProviderModule]
	
	[Singleton<IIdProvider, BugsnagUserInfo>(Name = IReportingServiceProviderModule.BugsnagIdProviderKey)]
	[Singleton<IErrorPublisher, HandledErrorReporter>]
	
	[Transient<IUserFeedbackConsumer, UserFeedbackConsumer>]
	[Singleton<IAttachmentsUploader, AttachmentsUploader>]
	[Transient<IAttachmentUploadJobFactory, AttachmentUploadJobFactory>]
	public interface IReportingServiceProviderModule
	{
		public const string BugsnagIdProviderKey = nameof(BugsnagIdProviderKey);
	}
}
