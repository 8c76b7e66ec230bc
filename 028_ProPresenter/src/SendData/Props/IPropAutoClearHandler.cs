using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData.Props;

/// <summary>
/// The prop auto-clear handler as one of the engine's send-data answer handlers.
/// </summary>
public interface IPropAutoClearHandler : ISendDataResponseHandler
{
}
