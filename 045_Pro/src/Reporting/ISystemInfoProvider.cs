using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Pro.Reporting
{
    /// <summary>
    /// Two forms of the same system info: written to a temp file, or returned as SystemData. Only
    /// the file form can be cancelled.
    /// </summary>
    [PublicAPI]
    public interface ISystemInfoProvider
    {
        /// <summary>
        ///     Writes a formatted system info about the application to file in temp folder.
        /// </summary>
        Task<string> CreateSystemInfoFileAsync(CancellationToken cancellationToken = default);

        /// <summary>
        ///     Obtains system info about the current application.
        /// </summary>
        Task<SystemData> CreateSystemDataAsync();
    }
}
