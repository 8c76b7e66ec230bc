
/*
 * Declares asynchronous creation of a system info file, returned as a string, and of SystemData.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Reporting
{
	public interface ISystemInfoProvider
	{
		Task<string> CreateSystemInfoFileAsync(CancellationToken cancellationToken = default);
		
		Task<SystemData> CreateSystemDataAsync();
	}
}
