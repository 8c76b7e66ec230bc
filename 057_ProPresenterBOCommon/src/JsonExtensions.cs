/*
 * Reads optional values from Json.NET tokens by a SelectToken path and falls back to a
 * caller-supplied default whenever the path is missing or the value cannot be converted. Each
 * reader wraps its work in a catch-all, so conversion failures never reach the caller.
 */
namespace ProPresenter.BO.Common
{
    using Newtonsoft.Json.Linq;
    using System;

    public static class JsonExtensions
    {
        public static string GetStringValue(this JToken jToken, string key, string defaultValue = null)
        {
            // A null jToken or a value that cannot be cast to string throws inside the try, and
            // the default is returned.
            var result = defaultValue;
            try
            {
                result = (string)jToken.SelectToken(key) ?? defaultValue;
            }
            catch { }

            return result;
        }

        public static int GetIntValue(this JToken jToken, string key, int defaultValue = 0, bool allowString = false)
        {
            var result = defaultValue;
            if (jToken != null)
            {
                try
                {
                    // SelectToken returns null for a missing path, which leaves the default in
                    // place.
                    var token = jToken.SelectToken(key);
                    if (token != null)
                    {
                        if (allowString && token.Type == JTokenType.String)
                        {
                            // Parsing only happens when allowString is set; "12" gives 12, while
                            // "abc" throws FormatException, which is caught and leaves the
                            // default.
                            result = int.Parse((string)token);
                        }
                        else
                        {
                            result = (int)token;
                        }
                    }
                }
                catch { }
            }

            return result;
        }

        public static bool GetBoolValue(this JToken jToken, string key, bool defaultValue = false)
        {
            var result = defaultValue;
            if (jToken != null)
            {
                try
                {
                    var token = jToken.SelectToken(key);
                    if (token != null)
                    {
                        // Token types other than String, Integer and Boolean, such as floats, keep
                        // the default.
                        if (token.Type == JTokenType.String)
                        {
                            result = RVSerializerHelper.DeserializeBool((string)token);
                        }
                        else if (token.Type == JTokenType.Integer)
                        {
                            // Any non-zero integer counts as true, so 2 yields true.
                            result = (int)token == 0 ? false : true;
                        }
                        else if (token.Type == JTokenType.Boolean)
                        {
                            result = (bool)jToken.SelectToken(key);
                        }
                    }
                }
                catch { }
            }

            return result;
        }
    }
}
