/*
 * Fetches the organization's avatar asynchronously, given the timestamp of the cached copy; the
 * result reports whether one exists and its image data.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.Organization.Avatar.Model;

namespace ProPresenter.DO.Organization;

/// <summary>
/// Provides information about the organization.
/// </summary>
public interface IOrganizationConsumer {

	Task<IAvatarResult> GetAvatarAsync(DateTimeOffset cachedAvatarTimestamp, CancellationToken cancellationToken = default);

}
