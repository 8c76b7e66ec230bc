using System.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using Pro.UI.Controls.Windowing;

using ProPresenter.UI.ViewModels.UserAttachments;

namespace ProPresenter.UI.ViewModels.FeedbackCrash;

/// <summary>
/// Contract for the crash report window; the user's contact fields and description travel with the
/// attachments and hardware id when the report is submitted.
/// </summary>
public interface ICrashReportingVM
{
	public string Email { get; set; }
	public string Name { get; set; }
	public string Description { get; set; }

	/// <summary>
	/// Settable so the attachment list can be replaced as a whole rather than only edited.
	/// </summary>
	IUserAttachmentCollectionVM Attachments { get; set; }
	string HardwareId { get; }
	bool NetworkAvailable { get; }
	/// <summary>
	/// The parameter is the hosting window, so the command can close it once submission finishes.
	/// </summary>
	IAsyncRelayCommand<ICloseable> SubmitCommand { get; }

	/// <summary>
	/// Resets the view model's state.
	/// </summary>
	/// <param name="hasCrashed">
	/// indicates whether the program did actually crashed and letter will attempt to send the crash reports
	/// </param>
	public Task<bool> ResetDataAsync(bool hasCrashed);
	/// <summary>
	/// By default the pending reports are cleared too; pass false to keep them.
	/// </summary>
	public void Cleanup(bool clearReports = true);
}
