/*
 * Records breadcrumbs sent by the core through the reporting delegate passed in at construction.
 * Handle skips the message when it has no breadcrumb or the delegate is null. HandleBreadcrumb
 * maps the serialized type to BreadcrumbType and copies the metadata into a dictionary, then calls
 * the delegate with the description.
 */
using Pro.Reporting;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class LeaveBreadcrumbSendDataResponseHandler : ISendDataResponseHandler
{
    // -----------------------------------------------------------------------------------------------------------------
    // Dependencies
    private readonly ReportingService.LeaveBreadcrumbDelegate _leaveBreadcrumbDelegate;

    // -----------------------------------------------------------------------------------------------------------------
    public LeaveBreadcrumbSendDataResponseHandler(ReportingService.LeaveBreadcrumbDelegate leaveBreadcrumbDelegate)
    {
        _leaveBreadcrumbDelegate = leaveBreadcrumbDelegate;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.LeaveBreadcrumb;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        // With a null delegate every breadcrumb is dropped here instead of throwing.
        if (sendDataResponse.LeaveBreadcrumb == null || _leaveBreadcrumbDelegate == null)
        {
            return;
        }

        HandleBreadcrumb(sendDataResponse.LeaveBreadcrumb);

        await Task.CompletedTask;
    }

    /// <summary>
    /// Can be called directly with a breadcrumb; the null checks on the breadcrumb and the delegate
    /// are made only in Handle.
    /// </summary>
    public void HandleBreadcrumb(ProSerialization.SendDataResponse.Types.LeaveBreadcrumb breadcrumb)
    {
        // Any type value outside the eight listed falls back to Custom.
        BreadcrumbType type = breadcrumb.Type switch
        {
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Click => BreadcrumbType.Click,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Command => BreadcrumbType.Command,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Custom => BreadcrumbType.Custom,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Error => BreadcrumbType.Error,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Http => BreadcrumbType.Http,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Navigation => BreadcrumbType.Navigation,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Query => BreadcrumbType.Query,
            ProSerialization.SendDataResponse.Types.LeaveBreadcrumb.Types.Type.Transaction => BreadcrumbType.Transaction,
            _ => BreadcrumbType.Custom
        };
        // Each metadata key/value pair becomes one dictionary entry, so the delegate receives a
        // plain dictionary instead of the serialized collection.
        Dictionary<string, string?>? meta_data = breadcrumb.Metadata.ToDictionary(i => i.Key, i => i.Value);

        _leaveBreadcrumbDelegate(breadcrumb.Description, type, meta_data);
    }
}
