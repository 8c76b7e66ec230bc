/*
 * Immutable result of one asset import; HasError is true only when the optional import error is
 * set.
 */
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace Pro.CoreApplication.Media.V2.CoreInteraction;

public sealed partial record ImportMediaV2(string ContainerId, Guid MediaReferenceId, string TargetUrl, AssetImported.Types.Error? Error);

public sealed partial record ImportMediaV2
{
    public bool HasError => Error.HasValue;
}
