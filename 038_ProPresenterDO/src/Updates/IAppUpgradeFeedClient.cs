/*
 * Fetches the available software from the upgrade feed, beta or not; the result may be null.
 */
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates;

public interface IAppUpgradeFeedClient
{
	Task<AvailableSoftware?> FetchAsync(bool isBeta, CancellationToken cancellationToken);
}
