/*
 * Client contract for a song service. It covers the login URL, callback detection and completion,
 * paged search, song details and usage reports. Organization and SessionId are read-only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.OAuth;

namespace ProPresenter.DO.SongSelect
{
    public interface ISongSelectConsumer : IConsumer, INotifyPropertyChanged
    {
        string Organization { get; }

        string SessionId { get; }

        string GetLoginUrl();

        /// <summary>
        /// Checks whether a URL is the authorization callback, so that it can then be passed to
        /// CompleteAuthorizationWithUrlAsync.
        /// </summary>
        bool IsAuthorizationCallback(string url);

        Task CompleteAuthorizationWithUrlAsync(string url);

        Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage);

        /// <summary>
        /// As above; throwOnFailure makes a failed request throw instead of coming back empty.
        /// </summary>
        Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage, bool throwOnFailure, System.Threading.CancellationToken cancellationToken);

        Task<SongSelectSongInfo> GetSongDetailsAsync(int songId);

        /// <summary>
        /// Counterpart of the second SearchAsync, taking the same failure flag and cancellation
        /// token.
        /// </summary>
        Task<SongSelectSongInfo> GetSongDetailsAsync(int songId, bool throwOnFailure, System.Threading.CancellationToken cancellationToken);

        Task<IEnumerable<string>> ReportUsagesAsync(IEnumerable<SongSelectUsageReport> usages);
    }
}
