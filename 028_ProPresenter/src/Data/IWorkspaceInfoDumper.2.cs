/*
 * Declares one parameterless asynchronous dump of workspace information; callers await the
 * returned task.
 */
using System.Threading.Tasks;

namespace ProPresenter.Data
{
	public interface IWorkspaceInfoDumper
	{
		Task DumpWorkspaceInfoAsync();
	}
}
