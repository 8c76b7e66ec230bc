/*
 * Describes a set of user attachments: a validity flag, the attachment collection, and async
 * commands that each attach one kind of item, such as diagnostics, system information, a crash
 * report, a log, the workspace, document data or a chosen file. It also has methods to prepare
 * uploads and to clean up a workspace attachment.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UserAttachments
{
	public interface IUserAttachmentsVM : INotifyPropertyChanged
	{
		public bool									IsValid						{ get; }

		public IUserAttachmentCollectionVM			Attachments					{ get; }

		public IAsyncRelayCommand					AttachSystemDiagnosticsCommand	{ get; }

		public IAsyncRelayCommand					AttachSystemInformationCommand	{ get; }

		public IAsyncRelayCommand					AttachCrashReportCommand	{ get; }

		public IAsyncRelayCommand					AttachProgramFileLogCommand	{ get; }

		public IAsyncRelayCommand					AttachWorkspaceCommand		{ get; }

		public IAsyncRelayCommand					AttachDocumentDataCommand	{ get; }
		public IAsyncRelayCommand					AttachChooseFileCommand	{ get; }

		Task PrepareAttachmentUploads();

		void CleanupWorkspaceAttachment();
	}
}
