/*
 * Describes the request and reply surface for cloud documents in the core. Each async method takes
 * one request message and resolves to a nested Result type. A separate Subscribe call returns an
 * object whose streams carry notifications the core pushes.
 */
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
namespace Pro.CoreApplication.Document.CoreInteraction
{
    public interface ICoreCloudDocumentService
    {
        Task<Load.Types.Result> LoadAsync(Load request);
        Task<Patch.Types.Result> PatchAsync(Patch request);
        Task<InitializeDeviceLocal.Types.Result> InitializeDeviceLocalAsync(InitializeDeviceLocal request);
        Task<ReadWorkspace.Types.Result> ReadWorkspaceAsync(ReadWorkspace request);
        Task<RequestIndex.Types.Result> RequestIndexAsync(RequestIndex request);
        Task<ReadSnapshot.Types.Result> ReadSnapshotAsync(ReadSnapshot request);
        Task<ConvertLegacyIntrinsic.Types.Result> ConvertLegacyIntrinsicAsync(ConvertLegacyIntrinsic request);
        Task<SearchPresentations.Types.Result> SearchPresentationsAsync(SearchPresentations request);
        /// <summary>
        /// This is the only method whose reply type is not its own request's Result:
        /// MatchPresentations resolves to the SearchPresentations result, so match and search
        /// replies share one shape.
        /// </summary>
        Task<SearchPresentations.Types.Result> MatchPresentationsAsync(MatchPresentations request);
        Task<Add.Types.Result> AddAsync(Add request);
        Task<Relocate.Types.Result> RelocateAsync(Relocate request);
        Task<AvailablePath.Types.Result> AvailablePathAsync(AvailablePath request);
        Task<Remove.Types.Result> RemoveAsync(Remove request);
        Task<UnlistItem.Types.Result> UnlistItemAsync(UnlistItem request);
        Task<DeleteLibraries.Types.Result> DeleteLibrariesAsync(DeleteLibraries request);
        /// <summary>
        /// Returns a subscription object rather than a single observable; its streams are declared
        /// in ICoreCloudDocumentSubscription.
        /// </summary>
        ICoreCloudDocumentSubscription Subscribe(ILogger logger);
    }
}
