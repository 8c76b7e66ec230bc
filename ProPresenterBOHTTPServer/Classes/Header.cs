/*
 * Parses one HTTP request straight from a stream: the request line, the header fields up to the
 * first empty line, and a body sized by Content-Length. Read drives ReadLine one byte at a time,
 * so nothing past the headers is consumed before the body is read, and the stream is left at the
 * first byte after the request. ContentParameters later decodes form fields from the stored body
 * or query.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace ProPresenter.BO.HTTPServer.Classes
{
    /// <summary>A request's first line, header fields (names in lower case) and body.</summary>
    public class Header
    {
        public string Method { get; private set; }

        /// <summary>The path without its query ("/remote", "/stage/image/...").</summary>
        public string RequestPath { get; private set; }

        public string Query { get; private set; }

        public Dictionary<string, string> Headers { get; private set; }

        public string Body { get; private set; }

        /// <summary>
        /// The form fields of the body (or of the query when there is no body), with spaceChar read as a space.
        /// </summary>
        public NameValueCollection ContentParameters(char spaceChar)
        {
            NameValueCollection result = new NameValueCollection();
            // The query is used only when the body is empty, so a request with a body ignores its
            // query string.
            string content = string.IsNullOrEmpty(Body) ? Query : Body;
            foreach (string pair in (content ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? string.Empty : pair.Substring(equals + 1);
                // spaceChar is replaced before unescaping. With '+', the pair a+b=c%2Bd therefore
                // gives the name "a b" and the value "c+d". A pair without '=' becomes a name with
                // an empty value, and repeated names accumulate in the collection.
                result.Add(Uri.UnescapeDataString(name.Replace(spaceChar, ' ')), Uri.UnescapeDataString(value.Replace(spaceChar, ' ')));
            }
            return result;
        }

        /// <summary>Reads one request from the stream; null when the stream ends first.</summary>
        internal static Header Read(Stream stream)
        {
            string requestLine = ReadLine(stream);
            // An empty first line returns null, the same as end of stream.
            if (string.IsNullOrEmpty(requestLine))
            {
                return null;
            }
            string[] parts = requestLine.Split(' ');
            // A request line with no target falls back to "/". Example: "GET /stage/image?x=1
            // HTTP/1.1" gives Method GET, RequestPath /stage/image and Query x=1.
            string target = parts.Length > 1 ? parts[1] : "/";
            int queryStart = target.IndexOf('?');
            Header header = new Header
            {
                Method = parts[0],
                RequestPath = queryStart < 0 ? target : target.Substring(0, queryStart),
                Query = queryStart < 0 ? string.Empty : target.Substring(queryStart + 1),
                Headers = new Dictionary<string, string>(),
                Body = string.Empty
            };
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    // Names are trimmed and lower-cased, and a repeated field overwrites the
                    // earlier value. Lines without a colon, or starting with one, are ignored.
                    header.Headers[line.Substring(0, colon).Trim().ToLowerInvariant()] = line.Substring(colon + 1).Trim();
                }
            }
            string length;
            int contentLength;
            // A missing, unparsable, zero or negative Content-Length leaves Body empty.
            if (header.Headers.TryGetValue("content-length", out length) && int.TryParse(length, out contentLength) && contentLength > 0)
            {
                byte[] body = new byte[contentLength];
                int read = 0;
                while (read < contentLength)
                {
                    int count = stream.Read(body, read, contentLength - read);
                    // If the stream ends early, Body holds only the bytes received.
                    if (count <= 0)
                    {
                        break;
                    }
                    read += count;
                }
                header.Body = Encoding.UTF8.GetString(body, 0, read);
            }
            return header;
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                // A line ends at LF, and every CR is dropped. Each byte becomes one char.
                if (b == '\n')
                {
                    break;
                }
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            // null only when the stream ended before any byte of this line. A last line without LF
            // is still returned.
            return b == -1 && line.Length == 0 ? null : line.ToString();
        }
    }
}
