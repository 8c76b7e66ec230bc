/*
 * Builds OAuth 1.0 signatures for outgoing requests. oAuthBase and OAuthSongSelectBase both
 * forward to the nested OAuthSignature, so the two clients encode, time-stamp and sign
 * identically; the song search client differs in exposing its encoders as static methods. A caller
 * generates a nonce and a time stamp, then calls GenerateSignature with the request URL, keys and
 * secrets. It gets back the signature along with the normalized URL and parameters. Verifier is
 * per-instance state: once set, it is folded into every later signature from that instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// OAuth 1.0 request signing (HMAC-SHA1, RFC 5849) for the social media and song search clients: nonce,
    /// time stamp, parameter encoding and the signature over the normalized request.
    /// </summary>
    public class oAuthBase
    {
        public enum Method { GET, POST, PUT, DELETE };

        protected const string OAuthVersion = "1.0";
        protected const string OAuthParameterPrefix = "oauth_";
        protected const string OAuthConsumerKeyKey = "oauth_consumer_key";
        protected const string OAuthCallbackKey = "oauth_callback";
        protected const string OAuthVersionKey = "oauth_version";
        protected const string OAuthSignatureMethodKey = "oauth_signature_method";
        protected const string OAuthTimestampKey = "oauth_timestamp";
        protected const string OAuthNonceKey = "oauth_nonce";
        protected const string OAuthTokenKey = "oauth_token";
        protected const string OAuthTokenSecretKey = "oauth_token_secret";
        protected const string OAuthVerifierKey = "oauth_verifier";
        protected const string HMACSHA1SignatureType = "HMAC-SHA1";

        /// <summary>
        /// Characters that Encode passes through unchanged; every other byte is percent-encoded.
        /// </summary>
        private const string UnreservedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.~";

        /// <summary>
        /// One generator shared by all instances; Random is not thread-safe, so every use locks it.
        /// </summary>
        private static readonly Random _random = new Random();

        /// <summary>The oauth_verifier the user got when authorizing; signed with the request when set.</summary>
        public string Verifier { get; set; }

        /// <summary>Percent-encodes every byte of the UTF-8 text except the unreserved characters, in upper-case hex.</summary>
        public string UrlEncode(string value)
        {
            return OAuthSignature.Encode(value);
        }

        public virtual string GenerateTimeStamp()
        {
            // Seconds since the Unix epoch, as decimal text.
            return OAuthSignature.TimeStamp();
        }

        public virtual string GenerateNonce()
        {
            // The lock stops concurrent callers from corrupting the shared generator's state.
            lock (_random)
            {
                // The nonce is the decimal text of a number drawn from this range.
                return _random.Next(123400, 9999999).ToString();
            }
        }

        /// <summary>
        /// Signs the request: the method, the normalized URL and the sorted parameters (the query's and the
        /// oauth_ ones) form the base string, keyed by the consumer secret and the token secret.
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret,
                                        string httpMethod, string timeStamp, string nonce, string callBackUrl,
                                        out string normalizedUrl, out string normalizedRequestParameters)
        {
            // Verifier is read from this instance, so it must be set before signing the request it
            // belongs to.
            return OAuthSignature.Sign(url, consumerKey, consumerSecret, token, tokenSecret, Verifier, httpMethod, timeStamp, nonce,
                                       callBackUrl, out normalizedUrl, out normalizedRequestParameters);
        }

        /// <summary>The same signing, for clients whose base is OAuthSongSelectBase.</summary>
        internal static class OAuthSignature
        {
            public static string Encode(string value)
            {
                // Null encodes as empty, so a missing token secret still builds a key of the form
                // secret followed by "&".
                if (value == null)
                {
                    return string.Empty;
                }
                StringBuilder result = new StringBuilder();
                // Works on UTF-8 bytes, not chars: "é" becomes the two bytes C3 A9 and so
                // "%C3%A9", and a space gives "%20".
                foreach (byte b in Encoding.UTF8.GetBytes(value))
                {
                    char c = (char)b;
                    // The b < 128 test keeps the bytes of multi-byte characters, which cast to
                    // chars above 127, out of the unreserved lookup.
                    if (b < 128 && UnreservedChars.IndexOf(c) != -1)
                    {
                        result.Append(c);
                    }
                    else
                    {
                        // X2 gives two upper-case hex digits, so "/" becomes "%2F", never "%2f".
                        result.Append('%').Append(b.ToString("X2"));
                    }
                }
                return result.ToString();
            }

            public static string TimeStamp()
            {
                TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // Convert.ToInt64 rounds to the nearest whole second instead of truncating.
                return Convert.ToInt64(sinceEpoch.TotalSeconds).ToString();
            }

            public static string Sign(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret,
                                      string verifier, string httpMethod, string timeStamp, string nonce, string callBackUrl,
                                      out string normalizedUrl, out string normalizedRequestParameters)
            {
                List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
                // Query parameters are signed as they appear in the URL, with no decoding or
                // re-encoding: "?b=2&a" gives the pairs (b, 2) and (a, empty).
                string query = url.Query.TrimStart('?');
                foreach (string pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int equals = pair.IndexOf('=');
                    string name = equals < 0 ? pair : pair.Substring(0, equals);
                    // Any oauth_ parameter in the query is dropped, so for those names only the
                    // values passed to this method are signed.
                    if (!name.StartsWith(OAuthParameterPrefix, StringComparison.Ordinal))
                    {
                        parameters.Add(new KeyValuePair<string, string>(name, equals < 0 ? string.Empty : pair.Substring(equals + 1)));
                    }
                }
                parameters.Add(new KeyValuePair<string, string>(OAuthVersionKey, OAuthVersion));
                parameters.Add(new KeyValuePair<string, string>(OAuthNonceKey, nonce));
                parameters.Add(new KeyValuePair<string, string>(OAuthTimestampKey, timeStamp));
                parameters.Add(new KeyValuePair<string, string>(OAuthSignatureMethodKey, HMACSHA1SignatureType));
                parameters.Add(new KeyValuePair<string, string>(OAuthConsumerKeyKey, consumerKey));
                if (!string.IsNullOrEmpty(callBackUrl))
                {
                    // The callback and the verifier are percent-encoded before they join the list;
                    // the token and consumer key are added as passed.
                    parameters.Add(new KeyValuePair<string, string>(OAuthCallbackKey, Encode(callBackUrl)));
                }
                if (!string.IsNullOrEmpty(token))
                {
                    parameters.Add(new KeyValuePair<string, string>(OAuthTokenKey, token));
                }
                if (!string.IsNullOrEmpty(verifier))
                {
                    parameters.Add(new KeyValuePair<string, string>(OAuthVerifierKey, Encode(verifier)));
                }

                normalizedUrl = url.Scheme + "://" + url.Host;
                // Default ports are left out: an https URL on port 443 loses its port, while an
                // http URL on port 8080 keeps ":8080".
                if (!((url.Scheme == "http" && url.Port == 80) || (url.Scheme == "https" && url.Port == 443)))
                {
                    normalizedUrl += ":" + url.Port;
                }
                // Only the path follows the host; the query and fragment are left out of the
                // normalized URL, and the query's parameters are already in the list.
                normalizedUrl += url.AbsolutePath;
                // Sorted ordinally by name, then by value for repeated names, so upper-case names
                // come before lower-case ones: "Z=1" precedes "a=1".
                normalizedRequestParameters = string.Join("&", parameters
                    .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                    .Select(p => p.Key + "=" + p.Value));

                // The base string is the method, the URL and the parameters joined by "&". The URL
                // and the joined parameters are each encoded once more, so the "&" and "=" inside
                // the parameters become "%26" and "%3D".
                string signatureBase = httpMethod.ToUpperInvariant() + "&" + Encode(normalizedUrl) + "&" + Encode(normalizedRequestParameters);
                // The key is the encoded consumer secret and token secret joined by "&"; with no
                // token secret it ends in "&". Encoded text is plain ASCII, so reading it as ASCII
                // bytes loses nothing.
                using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret) + "&" + Encode(tokenSecret))))
                {
                    // The 20-byte HMAC-SHA1 digest is returned as Base64 text, not
                    // percent-encoded.
                    return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
                }
            }
        }
    }

    /// <summary>
    /// The OAuth 1.0 signing of the song search client, whose encoding is called on the class.
    /// </summary>
    public class OAuthSongSelectBase
    {
        public enum Method { GET, POST, PUT, DELETE };

        protected const string OAuthTokenKey = "oauth_token";
        protected const string OAuthTokenSecretKey = "oauth_token_secret";

        private static readonly Random _random = new Random();

        /// <summary>The oauth_verifier the user got when authorizing; signed with the request when set.</summary>
        public string Verifier { get; set; }

        /// <summary>
        /// Static, so callers can encode without an instance; the output matches
        /// oAuthBase.UrlEncode.
        /// </summary>
        public static string UrlEncode(string value)
        {
            return oAuthBase.OAuthSignature.Encode(value);
        }

        /// <summary>The search text's encoding in request links: the same percent-encoding as UrlEncode.</summary>
        public static string UrlEncode2(string value)
        {
            return oAuthBase.OAuthSignature.Encode(value);
        }

        public virtual string GenerateTimeStamp()
        {
            return oAuthBase.OAuthSignature.TimeStamp();
        }

        public virtual string GenerateNonce()
        {
            lock (_random)
            {
                // Same nonce rule as oAuthBase, but with its own generator and its own lock.
                return _random.Next(123400, 9999999).ToString();
            }
        }

        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret,
                                        string httpMethod, string timeStamp, string nonce, string callBackUrl,
                                        out string normalizedUrl, out string normalizedRequestParameters)
        {
            // Signs exactly as oAuthBase does, using this instance's Verifier.
            return oAuthBase.OAuthSignature.Sign(url, consumerKey, consumerSecret, token, tokenSecret, Verifier, httpMethod, timeStamp,
                                                 nonce, callBackUrl, out normalizedUrl, out normalizedRequestParameters);
        }
    }
}
