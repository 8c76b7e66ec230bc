/*
 * Builds capture actions: either a start capture bound to the settings document's preset
 * collection, or a stop capture. Both kinds share the injected validator. The protobuf overload
 * picks the type from the message's oneof case, then fills the new object through its Deserialize.
 */
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Actions.Capture;

public class CaptureFactory : ICaptureFactory
{
    private readonly ICaptureSettingsDocument _captureSettingsDocument;
    private readonly IResiService _resiService;
    private readonly ICaptureValidator _validator;

    public CaptureFactory(ICaptureSettingsDocument captureSettingsDocument,
                          IResiService resiService,
                          ICaptureValidator validator)
    {
        _captureSettingsDocument = captureSettingsDocument;
        _resiService = resiService;
        _validator = validator;
    }

    public ICapture Create(CaptureType captureType)
    {
        // Any value other than Start, including values with no named member, yields a stop
        // capture.
        return captureType switch
        {
            CaptureType.Start => new CaptureStart(_captureSettingsDocument.Presets, _validator),
            CaptureType.Stop => new CaptureStop(_validator),
            _ => new CaptureStop(_validator)
        };
    }

    public ICapture Create(Action.Types.CaptureType protoCapture)
    {
        ICapture capture = protoCapture.CaptureActionCase switch
        {
            Action.Types.CaptureType.CaptureActionOneofCase.Start => new CaptureStart(_captureSettingsDocument.Presets,
                                                                                      _validator),
            _ => new CaptureStop(_validator)
        };

        // Every case is filled from the message, including an empty oneof. So a stop capture built
        // from an unset case reads its alert flag as false.
        capture.Deserialize(protoCapture);
        return capture;
    }
}
