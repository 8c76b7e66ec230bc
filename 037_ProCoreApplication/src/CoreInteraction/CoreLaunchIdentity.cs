/*
 * Immutable record grouping product information, a peer id and the names of enabled features.
 */
using Pro.SerializationInterop.RVProtoData.Application;

namespace Pro.CoreApplication.CoreInteraction;

public sealed record CoreLaunchIdentity(
  ProductInformation ProductInfo,
  ulong PeerId,
  IReadOnlyCollection<string> EnabledFeatures
);
