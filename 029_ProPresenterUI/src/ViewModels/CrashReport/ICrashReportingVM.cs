/*
 * Defines the crash-report form's contract: settable Email, Name and Description, read-only
 * HardwareId and NetworkAvailable, a replaceable attachment collection, and an async submit
 * command whose parameter is an ICloseable from the windowing controls. ResetDataAsync takes
 * whether a crash occurred and returns a bool task, and Cleanup is a separate teardown call.
 */
namespace ProPresenter.UI.ViewModels.CrashReport
{
    using CommunityToolkit.Mvvm.Input;
    using Pro.UI.Controls.Windowing;
    using System.Threading.Tasks;
    using UserAttachments;

    /// <summary>
    /// Unlike most contracts nearby, it does not extend INotifyPropertyChanged, so this interface
    /// promises no change notification for its properties.
    /// </summary>
    public interface ICrashReportingVM
    {
        /// <inheritdoc cref="CrashReportingVM.Email"/>
        string Email { get; set; }

        /// <inheritdoc cref="CrashReportingVM.Name"/>
        string Name { get; set; }

        /// <inheritdoc cref="CrashReportingVM.Description"/>
        string Description { get; set; }

        /// <inheritdoc cref="CrashReportingVM.HardwareId"/>
        string HardwareId { get; }

        /// <inheritdoc cref="CrashReportingVM.NetworkAvailable"/>
        bool NetworkAvailable { get; }

        /// <inheritdoc cref="CrashReportingVM.Attachments"/>
        IUserAttachmentCollectionVM Attachments { get; set; }

        /// <inheritdoc cref="CrashReportingVM.SubmitCommand"/>
        IAsyncRelayCommand<ICloseable> SubmitCommand { get; }

        /// <inheritdoc cref="CrashReportingVM.ResetDataAsync"/>
        Task<bool> ResetDataAsync(bool hasCrashed);

        /// <inheritdoc cref="CrashReportingVM.Cleanup"/>
        void Cleanup();
    }
}
