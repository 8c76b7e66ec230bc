using ProPresenter.DO.Capture;

namespace ProPresenter.ViewModels.Capture;

/// <summary>
/// The one controller behind screen capture and Resi streaming: it is registered under this
/// contract, ICaptureService and IResiService, so all three share a single capture state.
/// </summary>
public interface ICaptureController : ICaptureService, IResiService
{
}
