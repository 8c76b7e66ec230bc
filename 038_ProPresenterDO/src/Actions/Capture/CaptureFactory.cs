/*
 * Builds capture actions, choosing a start or a stop action from either a domain capture type or a
 * serialized proto message. Start actions get the settings document's preset collection, and every
 * action gets the same validator.
 */
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Actions.Capture;

public class CaptureFactory(ICaptureSettingsDocument captureSettingsDocument,
                             IResiService resiService,
                             ICaptureValidator validator) : ICaptureFactory
{
    private readonly ICaptureSettingsDocument _captureSettingsDocument = captureSettingsDocument;
    private readonly IResiService _resiService = resiService;
    private readonly ICaptureValidator _validator = validator;

    /// <summary>
    /// Any value other than Start, not only Stop, produces a stop action.
    /// </summary>
    public ICapture Create(CaptureType captureType) => captureType switch
    {
        CaptureType.Start => new CaptureStart(_captureSettingsDocument.Presets, _validator),
        _ => new CaptureStop(_validator)
    };

    public ICapture Create(global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType protoCapture)
    {
        // A proto whose oneof case is not Start, including an unset case, yields a stop action.
        // Deserialize then fills it from the same message.
        var capture = protoCapture.CaptureActionCase switch
        {
            global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType.CaptureActionOneofCase.Start => new CaptureStart(_captureSettingsDocument.Presets, _validator),
            _ => (ICapture)new CaptureStop(_validator)
        };
        capture.Deserialize(protoCapture);
        return capture;
    }
}
