using ProPresenter.Controller.TransferHandlers;
using ProPresenter.DO;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

/// <summary>
/// Builds the handler for a transfer the engine sends: element text data, new trigger contexts and message slides.
/// Other transfer types have no handler here (null).
/// </summary>
public class TransferHandlerFactory(IProPresenterResourceService resources, ITimecodeService timecodeService) : ITransferHandlerFactory
{
    public ITransferHandler CreateTransferHandler(ICoreManager manager, ProTriggerTransferType type) => type switch
    {
        ProTriggerTransferType.SlideElementTextData => new SlideElementTextDataTransferHandler(manager),
        ProTriggerTransferType.GetNewContext => new NewContextTransferHandler(manager, resources, timecodeService),
        ProTriggerTransferType.MessageSlide => new MessageSlideTransferHandler(),
        _ => null!
    };
}
