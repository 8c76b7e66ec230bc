/*
 * Turns breadcrumb messages from the core into calls on the reporting service's breadcrumb
 * delegate. The proto breadcrumb type is mapped onto a BreadcrumbType. The metadata map is then
 * copied into a dictionary, and the description, type and metadata are handed to the delegate
 * together.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Reporting;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class LeaveBreadcrumbSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly ReportingService.LeaveBreadcrumbDelegate _leaveBreadcrumbDelegate;

    public LeaveBreadcrumbSendDataResponseHandler(ReportingService.LeaveBreadcrumbDelegate leaveBreadcrumbDelegate)
    {
        _leaveBreadcrumbDelegate = leaveBreadcrumbDelegate;
    }

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.LeaveBreadcrumb;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        // A missing payload or a delegate given as null ends the call without reporting anything.
        if (sendDataResponse.LeaveBreadcrumb == null || _leaveBreadcrumbDelegate == null)
        {
            return;
        }

        BreadcrumbType breadcrumbType;
        // Each listed proto value maps to the BreadcrumbType of the same name.
        switch (sendDataResponse.LeaveBreadcrumb.Type)
        {
            case LeaveBreadcrumb.Types.Type.UserInterface:
                breadcrumbType = BreadcrumbType.UserInterface;
                break;

            case LeaveBreadcrumb.Types.Type.UserAction:
                breadcrumbType = BreadcrumbType.UserAction;
                break;

            case LeaveBreadcrumb.Types.Type.Debug:
                breadcrumbType = BreadcrumbType.Debug;
                break;

            case LeaveBreadcrumb.Types.Type.Fatal:
                breadcrumbType = BreadcrumbType.Fatal;
                break;

            case LeaveBreadcrumb.Types.Type.Unknown:
                breadcrumbType = BreadcrumbType.Unknown;
                break;

            case LeaveBreadcrumb.Types.Type.Association:
                breadcrumbType = BreadcrumbType.Association;
                break;

            case LeaveBreadcrumb.Types.Type.SiteService:
                breadcrumbType = BreadcrumbType.SiteService;
                break;

            case LeaveBreadcrumb.Types.Type.BleAccessory:
                breadcrumbType = BreadcrumbType.BleAccessory;
                break;

            // Any value not listed above is reported as Fatal, not as Unknown.
            default:
                breadcrumbType = BreadcrumbType.Fatal;
                break;
        }

        // Copies the proto map into a plain dictionary with one entry per metadata key, which is
        // the form the delegate is called with.
        var metadata = sendDataResponse.LeaveBreadcrumb.Metadata
                                       .ToDictionary(i => i.Key, i => i.Value);
        _leaveBreadcrumbDelegate(sendDataResponse.LeaveBreadcrumb.Description, breadcrumbType, metadata);

        await Task.CompletedTask;
    }
}
