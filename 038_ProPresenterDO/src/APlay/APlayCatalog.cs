using System;
using System.Collections.Generic;

namespace ProPresenter.DO.APlay;

/// <summary>
/// The services one Core Service provider offers, and the organization they belong to.
/// </summary>
public sealed record APlayCatalog(string                            OrganizationName,
                                  IReadOnlyList<APlayServiceGroup>  Groups,
                                  IReadOnlyList<APlayService>?      Services = null)
{
	/// <summary>
	/// The listed services, or none when the catalog carries no list.
	/// </summary>
	public IReadOnlyList<APlayService> TopLevelServices => Services ?? Array.Empty<APlayService>();
}

/// <summary>
/// A catalogued service whose songs are already in the workspace, and the state those songs were imported
/// from, so that importing again brings only what changed.
/// </summary>
/// <param name="KnownContentVersion">
/// The content version the songs were imported at, so an unchanged playlist can
/// short-circuit entirely. Empty when the version is not known and cannot serve as a cache key.
/// </param>
/// <param name="ImportLibrary">
/// The library to import into, by its name; when it is missing or no longer exists the configured one is used.
/// </param>
public sealed record APlayRefresh(string                             KnownContentVersion,
                                  IReadOnlyList<APlayKnownItem>      KnownItems,
                                  string?                            ImportLibrary = null);
/// <param name="ItemId">Core's key for the song.</param>
public sealed record APlayKnownItem(string ItemId,
                                    Guid   DocumentId);
