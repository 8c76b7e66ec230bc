using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace ProPresenter.ViewModels.FeedbackCrash
{
	/// <summary>
	/// Each method returns a task, so callers can await the window closing.
	/// </summary>
	public interface ICrashReportUserFeedbackDialogProvider
	{
		/// <summary>
		/// Opens the crash report window.
		/// </summary>
		Task ShowCrashReport(Window parentWindow, bool hasCrashed);
		/// <summary>
		/// Opens the user feedback window.
		/// </summary>
		Task ShowUserFeedback(Window parentWindow, bool isReportingIssue, string subject = null, string description = null, IReadOnlyList<string> attachments = null);
		/// <summary>
		/// Opens the internal feedback window.
		/// </summary>
		Task ShowInternalFeedback(Window parentWindow);
	}
}
