using System;
using System.Web;

namespace Pro.Common.OAuth {
    public static class QueryHelper {
        // The named value of the address's query; false when the address or the value is missing.
        public static bool TryGetValueFromURLQuery(string url, string key, out string value) {
            value = Uri.TryCreate(url, UriKind.Absolute, out Uri? uri) ? HttpUtility.ParseQueryString(uri.Query)[key] ?? string.Empty : string.Empty;
            return value.Length > 0;
        }
    }
}
