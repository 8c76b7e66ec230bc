/*
 * Chooses, from the download service's JSON, the uploader built for a given API version with the
 * newest release.
 */
using System.Linq;
using System.Text.Json;

namespace ProPresenter.DO.Resi
{
    public static class UpdateHelper
    {
        /// <summary>
        /// Only uploaders whose ApiVersion equals apiVersion are kept, and the highest Version
        /// among them wins. For example, entries (api 2, 1.0), (api 2, 1.3) and (api 3, 2.0) with
        /// apiVersion 2 give 1.3. The result is null when there is no match or the JSON holds null,
        /// and malformed JSON throws.
        /// </summary>
        public static Uploader GetLatestUploader(string jsonData, Version apiVersion)
        {
            return JsonSerializer.Deserialize<DownloadResponse>(jsonData)
                ?.Uploaders
                ?.GroupBy(g => g.ApiVersion)
                ?.FirstOrDefault(a => a.Key == apiVersion)
                ?.OrderByDescending(a => a.Version)
                ?.FirstOrDefault();
        }
    }
}
