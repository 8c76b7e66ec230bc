using Newtonsoft.Json.Linq;

namespace ProPresenter.Model
{
    /// <summary>
    /// Reads values out of JSON responses, falling back to a default when a key is missing or of
    /// another type.
    /// </summary>
    internal static class JsonExtensions
    {
        public static string GetStringValue(this JToken jToken, string key, string defaultValue = null)
        {
            var result = defaultValue;
            try
            {
                result = (string)jToken.SelectToken(key);
            }
            catch { }
            return result;
        }

        public static int GetIntValue(this JToken jToken, string key, int defaultValue = 0)
        {
            var result = defaultValue;
            try
            {
                var token = jToken == null ? null : jToken.SelectToken(key);
                if (token != null)
                    result = (int)token;
            }
            catch { }
            return result;
        }
    }
}
