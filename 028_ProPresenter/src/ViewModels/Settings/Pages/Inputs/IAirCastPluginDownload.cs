using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

/// <summary>
/// Downloads the AirCast plugin on demand.
/// </summary>
public interface IAirCastPluginDownload
{
    /// <summary>
    /// Completes with true when the plugin can be obtained.
    /// </summary>
    Task<bool> CheckAvailabilityAsync();
}
