/*
 * Exposes a toolkit-generated CleanupCommand that runs the cleanup service's whole flow, and keeps
 * CleanupInProgress true while that flow runs.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.FileSystem;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public partial class MediaCleanupVM : ObservableObject, IMediaCleanupVM
    {
        private readonly IMediaCleanupService _mediaCleanupService;

        /// <summary>
        /// The toolkit generates a public CleanupInProgress property from this field, and that
        /// property raises change notifications.
        /// </summary>
        [ObservableProperty]
        private bool _cleanupInProgress;

        public MediaCleanupVM(IMediaCleanupService mediaCleanupService)
        {
            _mediaCleanupService = mediaCleanupService;
        }

        [RelayCommand]
        private async Task Cleanup()
        {
            CleanupInProgress = true;
            try
            {
                await _mediaCleanupService.CleanUpMediaFilesAsync();
            }
            finally
            {
                // This reset runs in finally, so the flag is cleared even when the service throws.
                CleanupInProgress = false;
            }
        }
    }
}
