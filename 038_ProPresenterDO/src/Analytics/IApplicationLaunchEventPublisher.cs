/*
 * Publishes the application launch event asynchronously, returning a Task to await.
 */
using DO = ProPresenter.DO;
using System.Threading.Tasks;

namespace ProPresenter.DO.Analytics
{
	public interface IApplicationLaunchEventPublisher
	{
		Task PublishApplicationLaunchEvent();
	}
}
