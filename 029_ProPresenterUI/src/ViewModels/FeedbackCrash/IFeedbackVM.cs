using System.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using Pro.UI.Controls.Windowing;

using ProPresenter.UI.Feedback;
using ProPresenter.UI.ViewModels.UserAttachments;

namespace ProPresenter.UI.ViewModels.FeedbackCrash;

/// <summary>
/// Contract for the feedback window, which shares its contact and attachment shape with the crash
/// report window and adds a subject and a request type.
/// </summary>
public interface IFeedbackVM
{
	public string Email { get; set; }
	public string Name { get; set; }
	public string Subject { get; set; }
	public string Description { get; set; }
	public FeedbackRequestType RequestType { get; set; }

	IUserAttachmentCollectionVM Attachments { get; set; }
	string HardwareId { get; }
	bool NetworkAvailable { get; }
	/// <summary>
	/// Read only here; it is set through the two-argument ResetDataAsync.
	/// </summary>
	public bool IsInternal { get; }
	/// <summary>
	/// The parameter is the hosting window, so the command can close it after submission.
	/// </summary>
	IAsyncRelayCommand<ICloseable> SubmitCommand { get; }

	void Cleanup();

	/// <summary>
	/// Resets this view model's the programmatically navigatable parts
	/// </summary>
	/// <param name="isReportingIssue">When set to true, the request type is set to "Report an Issue"</param>
	Task<bool> ResetDataAsync(bool isReportingIssue);

	/// <summary>
	/// Reset the view model to its initial state. See <see cref="ProPresenter.UI.ViewModels.FeedbackCrash.ICrashReportingVM.ResetDataAsync(bool)"/> for more details.
	/// </summary>
	/// <param name="isReportingIssue">
	/// Indicates default to ReportIssue if true, else defaults to SuggestFeature
	/// </param>
	/// <param name="isInternal">
	/// Indicates whether the user is an internal or external user.
	/// </param>
	Task<bool> ResetDataAsync(bool isReportingIssue, bool isInternal);
}
