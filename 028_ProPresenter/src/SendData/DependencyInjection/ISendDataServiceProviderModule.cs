/*
 * Registers the send-data services as Jab singletons. The prop auto-clear interfaces resolve
 * through a factory, so they share the single PropAutoClearHandler instance.
 */
using Jab;
using Pro.Common.DataFlow;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.SendData.Props;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData.DependencyInjection;

[ServiceProviderModule]
[Singleton<PropAutoClearHandler>]
[Singleton<IPropAutoClearHandler>(Factory = nameof(GetPropAutoClearHandler))]
[Singleton<IPropAutoClearService>(Factory = nameof(GetPropAutoClearHandler))]
[Singleton<ISendDataResponseHandlerProvider, SendDataResponseHandlerProvider>]
[Singleton<IDataProcessor<SendDataResponse>, ProCoreSendDataProcessor>]
[Singleton<ProCoreSendDataHandler>]
internal interface ISendDataServiceProviderModule
{
    /// <summary>
    /// Returning the injected concrete singleton makes both interface registrations point at it
    /// instead of building new handlers.
    /// </summary>
    static PropAutoClearHandler GetPropAutoClearHandler(PropAutoClearHandler handler) => handler;
}
