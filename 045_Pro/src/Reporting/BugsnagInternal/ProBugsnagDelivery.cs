/*
 * Sends Bugsnag payloads by HTTP POST and keeps failed sends on disk for a later retry. The single
 * instance starts a background task when it is created. That task deletes files older than 90 days
 * from the app data folder and then re-sends each readable .unsent file through Send. Send
 * serializes a payload and hands it to HTTPSend. If the endpoint carries a '|' separated minidump
 * path, HTTPSend builds a multipart body, then posts the request. On a WebException it saves the
 * request with WriteUnsentFile, unless the request is itself a resend. ResentPayload reads such a
 * file back, and a successful resend deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Pro.Common.Collections;

namespace Pro.Reporting.BugsnagInternal
{
    /// <summary>
    ///     Version of Bugsnag's HttpDelivery which is better suited for uses in Pro's applications.
    /// </summary>
    internal class ProBugsnagDelivery : Bugsnag.IDelivery
    {
        /// <summary>
        /// Written after the title of each .unsent file. ResentPayload rejects any file whose
        /// stored value differs, so changing this value makes existing files unreadable.
        /// </summary>
        private const Int32 UnsentFormatVersion = 118292480;

        /// <summary>
        /// Created during type initialization, which also starts the background cleanup and resend.
        /// </summary>
        private static readonly ProBugsnagDelivery _instance = new();

        private ProBugsnagDelivery()
        {
            // The task is not awaited, so the constructor returns at once. Cleanup runs before
            // resending, so .unsent files older than 90 days are deleted rather than sent again.
            _ = Task.Run(() =>
            {
                RemoveOldErrorFiles();
                QueueUnsentReports();
            });
        }

        public static ProBugsnagDelivery Instance => _instance;

        private void RemoveOldErrorFiles()
        {
            // Only the first out value, the app data folder, is used here.
            Stargazer.GetAppInfo(out var appDataPath, out _, out _);
            var oldfiles = new List<String>();
            try
            {
                foreach (var name in Directory.EnumerateFiles(appDataPath))
                {
                    try
                    {
                        // Compares against local time. A file last written 100 days ago is
                        // collected and one written 30 days ago is kept. A failure reading one
                        // file's time skips only that file.
                        if (DateTime.Now - File.GetLastWriteTime(name) > TimeSpan.FromDays(90))
                        {
                            oldfiles.Add(name);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Deleting after the enumeration has finished avoids changing the directory while it
            // is being enumerated. Each failed delete is ignored.
            foreach (var name in oldfiles)
            {
                try
                {
                    File.Delete(name);
                }
                catch
                {
                }
            }
        }

        private void QueueUnsentReports()
        {
            Stargazer.GetAppInfo(out var appDataPath, out _, out _);
            foreach (var name in Directory.EnumerateFiles(appDataPath, "*.unsent"))
            {
                // A file that fails to parse leaves IsValid false and stays on disk untouched.
                var payload = new ResentPayload(name);
                if (payload.IsValid)
                {
                    // Send is synchronous, so resends run one after another. Each resend carries
                    // X-Pro-UnsentFileName, which lets HTTPSend delete the file once the post
                    // succeeds.
                    Send(payload);
                }
            }
        }

        /// <summary>
        /// Every exception, including a missing minidump file or a bad endpoint, is caught and
        /// traced, so callers never see a delivery failure. A null serialization sends nothing.
        /// </summary>
        public void Send(Bugsnag.IPayload payload)
        {
            try
            {
                var json = payload.Serialize();
                if (json != null)
                {
                    HTTPSend(payload.Endpoint, payload.Proxy, payload.Headers, json);
                }
            }
            catch (Exception err)
            {
                Trace.WriteLine(err);
            }
        }

        /// <summary>
        /// Expects endpointString in the form "&lt;url&gt;|&lt;minidump path&gt;". The url becomes
        /// the new endpoint, and the file at the path is read whole into the body. The content type
        /// is set to multipart with the fixed boundary BOUNDARY.
        /// </summary>
        private Byte[] MakeMinidumpContent(String endpointString, Byte[] report, out Uri newEndpoint,
            out String newContentType)
        {
            var endpointparams = endpointString.Split('|');
            newEndpoint = new Uri(endpointparams[0]);
            var minidumpFilename = endpointparams[1];
            newContentType = "multipart/form-data;boundary=BOUNDARY";
            var asciiutf8 = new System.Text.UTF8Encoding();
            var boundary = asciiutf8.GetBytes("\r\n--BOUNDARY");
            var eventContent = asciiutf8.GetBytes("\r\nContent-Disposition: form-data; name=\"event\"\r\n\r\n");
            var fileHeader = asciiutf8.GetBytes(
                "\r\nContent-Disposition: form-data; name=\"upload_file_minidump\"; filename=\"crash.dmp\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            var footer = asciiutf8.GetBytes("--\r\n");
            var minidumpRaw = File.ReadAllBytes(minidumpFilename);
            // Body layout: CRLF--BOUNDARY, the event part header, the JSON report, CRLF--BOUNDARY,
            // the crash.dmp part header, the dump bytes, and finally CRLF--BOUNDARY--CRLF, which
            // closes the multipart body.
            return boundary.Concat(eventContent).Concat(report).Concat(boundary).Concat(fileHeader).Concat(minidumpRaw)
                .Concat(boundary).Concat(footer).ToArray();
        }

        private void HTTPSend(Uri endpoint, IWebProxy? proxy, KeyValuePair<string, string>[]? headers, Byte[] report)
        {
            var endpointString = endpoint.ToString();
            Byte[] content = report;
            var contentType = "application/json";

            // A '|' in the endpoint marks a minidump upload and switches the body from plain JSON
            // to multipart form data.
            if (endpointString.Contains("|"))
            {
                content = MakeMinidumpContent(endpointString, report, out endpoint, out contentType);
            }

            var request = MakeHttpRequest(endpoint, contentType, proxy, headers);
            // This header is present only on requests rebuilt from a .unsent file by
            // ResentPayload.
            var isUnsentFile = request.Headers["X-Pro-UnsentFileName"] is not null;

            WebResponse? response = null;
            try
            {
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(content, 0, content.Length);
                }

                response = request.GetResponse();
            }
            catch (WebException)
            {
                // A failed resend keeps its existing file and is not written again. A failed first
                // send is saved to be retried on the next start.
                if (isUnsentFile)
                {
                    isUnsentFile = false;
                }
                else
                {
                    WriteUnsentFile(request, content);
                }
            }
            finally
            {
                response?.Close();
            }

            // Reached only when the post succeeded, because any other exception leaves the method
            // before this point. Deleting the file stops it from being sent again.
            if (isUnsentFile && File.Exists(request.Headers["X-Pro-UnsentFileName"]))
            {
                File.Delete(request.Headers["X-Pro-UnsentFileName"]!);
            }
        }

        private HttpWebRequest MakeHttpRequest(Uri endpoint, String contentType, IWebProxy? proxy, KeyValuePair<string, string>[]? headers)
        {
            var request = (HttpWebRequest)WebRequest.Create(endpoint);
            request.KeepAlive = false;
            request.Method = "POST";
            request.ContentType = contentType;
            if (proxy != null)
            {
                request.Proxy = proxy;
            }

            // This header is set before the caller's headers are copied, so a header of the same
            // name in headers, such as one stored in a .unsent file, replaces this timestamp.
            request.Headers["Bugsnag-Sent-At"] = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);

            if (headers is not null)
            {
                foreach (var header in headers)
                {
                    request.Headers[header.Key] = header.Value;
                }
            }

            // HttpWebRequest does not allow Content-Type to be set through Headers, so
            // ResentPayload carries the original value under this name. Restoring it here
            // overrides contentType, so a resent minidump goes out as multipart again even though
            // its stored endpoint has no '|'.
            if (request.Headers["X-Pro-UnsentContent-Type"] is var unsentContentType && unsentContentType is not null)
            {
                request.ContentType = unsentContentType;
            }

            return request;
        }

        private void WriteUnsentFile(HttpWebRequest request, byte[] content)
        {
            try
            {
                Stargazer.GetAppInfo(out var appDataPath, out _, out var reportName);
                var report = Stargazer.GetReportName(reportName);
                // Takes the first label of the host, for example "a" from a.example.com. This
                // gives one file per report name and host, and a later failure with the same names
                // overwrites it.
                var host = request.RequestUri.Host.Split('.')[0];
                using (var fs = File.Create(Path.Combine(appDataPath, report + "_" + host + ".unsent")))
                using (var writer = new BinaryWriter(fs))
                {
                    // BinaryWriter strings are length-prefixed. The title, padded to 32
                    // characters, and the version are checked by ResentPayload before it reads
                    // anything else.
                    writer.Write("Unsent crash report".PadRight(32));
                    writer.Write(UnsentFormatVersion);

                    // The url to report the crash to
                    writer.Write(request.RequestUri.ToString());

                    // The http headers (And the Content type)
                    foreach (var key in request.Headers.AllKeys)
                    {
                        // Each header is written as a name string followed by its value string.
                        // The empty name written after the loop ends the list.
                        writer.Write(key);
                        writer.Write(request.Headers[key] ?? string.Empty);
                    }

                    // Mark the end of the headers
                    writer.Write(String.Empty);

                    // The report to send
                    writer.Write(content.Length);
                    // The length was written first, so the reader can read exactly that many bytes
                    // back.
                    writer.Write(content);
                }
            }
            catch
            {
                // We failed to write the file
            }
        }

        /// <summary>
        /// Rebuilds a payload from a .unsent file in the layout WriteUnsentFile produces. IsValid
        /// stays false, and Endpoint may stay unset, when the title or version doesn't match or
        /// reading throws.
        /// </summary>
        private class ResentPayload : Bugsnag.IPayload
        {
            private readonly Byte[] _payload = Array.Empty<Byte>();
            public Uri Endpoint { get; }
            public IWebProxy? Proxy { get; }
            public KeyValuePair<string, string>[] Headers { get; } = Array.Empty<KeyValuePair<string, string>>();
            public Boolean IsValid { get; }

            public ResentPayload(String filename)
            {
                Dictionary<String, String> headers = new Dictionary<string, string>();
                // HttpWebRequest restricts Host and Content-Type, so they are renamed with the
                // X-Pro-Unsent prefix, for example X-Pro-UnsentContent-Type. MakeHttpRequest
                // restores only the content type.
                String[] fixedHeaders = ["Content-Type", "Host"];
                try
                {
                    using (var fs = File.OpenRead(filename))
                    using (var br = new BinaryReader(fs))
                    {
                        var title = br.ReadString();
                        var formatVersion = br.ReadInt32();
                        if (title != "Unsent crash report".PadRight(32) || formatVersion != UnsentFormatVersion)
                        {
                            return;
                        }

                        Endpoint = new Uri(br.ReadString());
                        while (true)
                        {
                            var name = br.ReadString();
                            if (name == String.Empty)
                            {
                                break;
                            }

                            var value = br.ReadString();
                            if (fixedHeaders.FindIndex(header => header == name) == -1)
                            {
                                headers.Add(name, value);
                            }
                            else
                            {
                                headers.Add("X-Pro-Unsent" + name, value);
                            }
                        }

                        var payloadLength = br.ReadInt32();
                        // A zero length leaves the payload empty. If the file is truncated,
                        // ReadBytes returns fewer bytes instead of throwing.
                        if (payloadLength != 0)
                        {
                            _payload = br.ReadBytes(payloadLength);
                        }
                    }

                    // Added only after the whole file has been read. HTTPSend uses its presence to
                    // recognise a resend and its value to delete the file after success.
                    headers.Add("X-Pro-UnsentFileName", filename);
                    Headers = headers.ToArray();

                    Proxy = null;
                    IsValid = true;
                }
                catch
                {
                    // The file is no longer valid
                }
            }

            public Byte[]? Serialize()
            {
                // Returns the stored bytes as they are. They are already the final body, including
                // any multipart framing.
                return _payload;
            }
        }
    }
}
