using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.Feedback;
using ProPresenter.UI.ViewModels.UserAttachments;
using System.Threading.Tasks;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Interface of feedback window ViewModel.
    /// </summary>
    public interface IFeedbackVM
    {
        /// <summary>
        /// Email, name and description are user input that SubmitCommand sends with the request.
        /// </summary>
        string Email { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        FeedbackRequestType RequestType { get; set; }
        string HardwareId { get; }
        /// <summary>
        /// Lets the view block or warn on submit when there is no network.
        /// </summary>
        bool NetworkAvailable { get; }

        /// <summary>Get or set the file polluting the current VM.
        /// </summary>
        /// Null if the window was opened from another context
        /// (e.g. help menu).
        IUserAttachmentCollectionVM Attachments { get; set; }

        /// <summary>Submit command.
        /// </summary>
        /// Send feedback and close the window.
        IAsyncRelayCommand<ICloseable> SubmitCommand { get; }

        /// <summary>
        /// Call when the window closes to release what the view model holds.
        /// </summary>
        void Cleanup();
        /// <summary>
        /// The flag picks issue-report mode; the returned bool reports whether the reset finished.
        /// </summary>
        Task<bool> ResetDataAsync(bool isReportingIssue);
    }
}
