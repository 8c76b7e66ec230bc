/*
 * Thin pass-throughs from the controller's interface to the engine: each method forwards its
 * arguments unchanged and keeps no state, so input indexes, layers and finder settings get no
 * checks here.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

/// <summary>
/// The <see cref="ICoreManager"/> members that hand a request straight to the engine.
/// </summary>
public partial class CoreManager
{
    public void StartMonitoringAudioInput(int inputIndex) => ProCore.StartMonitoringAudioInput(inputIndex);

    public void StopMonitoringAudioInput(int inputIndex) => ProCore.StopMonitoringAudioInput(inputIndex);

    public void StartMonitoringVideoInputAudio(int inputIndex) => ProCore.StartMonitoringVideoInputAudio(inputIndex);

    public void StopMonitoringVideoInputAudio(int inputIndex) => ProCore.StopMonitoringVideoInputAudio(inputIndex);

    /// <summary>
    /// The three finder settings travel in one call, so changing any one of them means sending the
    /// other two as well.
    /// </summary>
    public void UpdateNDIFinderSettings(bool showSources, string receiveGroups, string additionalSearchIPs) =>
        ProCore.UpdateNDIFinderSettings(showSources, receiveGroups, additionalSearchIPs);

    public void CancelAutoAdvance(ProLayerIndex proLayerIndex) => ProCore.CancelAutoAdvance(proLayerIndex);
}
