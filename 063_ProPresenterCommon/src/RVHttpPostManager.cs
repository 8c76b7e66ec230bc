/*
 * Builds a multipart/form-data body around a single file and posts it over HTTP, returning the
 * response or null. MultipartFormDataPost picks a fixed boundary. GetMultipartFormData encodes the
 * first parameter as one file part plus the closing boundary. PostForm writes those bytes into a
 * POST request and waits for the response. Errors while building or sending are logged through
 * RVLogManager.Logger and never reach the caller of MultipartFormDataPost.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Collections.Generic;
using ProPresenter.Common;
using System.Linq;

namespace ProPresenter.Common
{
    public static class RVHttpPostManager
    {
        /// <summary>
        /// Carries the raw bytes of an upload with an optional file name and MIME type; the shorter
        /// constructors pass null for whichever values are left out.
        /// </summary>
        public class FileParameter
        {
            public byte[] File { get; set; }
            
            public string FileName { get; set; }
            
            public string ContentType { get; set; }

            public FileParameter(byte[] file)
                : this(file, null)
            {
            }

            public FileParameter(byte[] file, string filename)
                : this(file, filename, null)
            {
            }

            public FileParameter(byte[] file, string filename, string contenttype)
            {
                File = file;
                FileName = filename;
                ContentType = contenttype;
            }
        }

        /// <summary>
        /// UTF-8 encodes the header and footer text written around the file bytes.
        /// </summary>
        private static readonly Encoding encoding = Encoding.UTF8;

        public static HttpWebResponse MultipartFormDataPost(string postUrl, string userAgent, Dictionary<string, object> postParameters)
        {
            HttpWebResponse rc = null;
            try
            {
                // The same boundary string goes into the Content-Type header and into every
                // delimiter line of the body, so the receiver can find where the part starts and
                // ends.
                string formDataBoundary = "0xKhTmLbOuNdArY";
                string contentType = "multipart/form-data; boundary=" + formDataBoundary;
                byte[] formData = GetMultipartFormData(postParameters, formDataBoundary);
                rc = PostForm(postUrl, userAgent, contentType, formData);
            }
            catch (Exception ex)
            {
                // Any failure leaves rc null, so callers must check for null before reading the
                // response.
                RVLogManager.Logger.Error(ex.ToString());
            }
            return rc;
        }

        private static HttpWebResponse PostForm(string postUrl, string userAgent, string contentType, byte[] formData)
        {
            HttpWebRequest request = WebRequest.Create(postUrl) as HttpWebRequest;

            try
            {

                if (request == null)
                {
                    throw new NullReferenceException("request is not a http request");
                }
                // Set up the request properties.
                request.Method = "POST";
                request.ContentType = contentType;
                request.UserAgent = userAgent;
                request.CookieContainer = new CookieContainer();
                // ContentLength is set to the exact body size before the request stream is opened,
                // because the body is written in one piece from the prepared array.
                request.ContentLength = formData.Length;
                request.Timeout = 5 * 1000; // 5 seconds

                // Send the form data to the request.
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(formData, 0, formData.Length);
                    requestStream.Close();
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            // GetResponse sends the request and waits for the server; exceptions from it propagate
            // to MultipartFormDataPost, which logs them and returns null.
            return request.GetResponse() as HttpWebResponse;
        }

        private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
        {
            byte[] formData;
            using (Stream formDataStream = new System.IO.MemoryStream())
            {
                try
                {
                    // Only the first dictionary entry is read, and only if its value is a
                    // FileParameter; otherwise the body holds just the closing boundary. First
                    // throws on an empty dictionary, and the catch below logs that, leaving an
                    // empty body.
                    var files = postParameters.First();
                    if (files.Value is FileParameter)
                    {
                        FileParameter fileToUpload = (FileParameter)files.Value;
                        // Only the boundary and the file name are substituted, and the part name
                        // is always crashlog. With boundary B and file name a.txt, the header is
                        // the line --B, then the Content-Disposition line, then a blank line
                        // before the bytes.
                        string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"crashlog\"; filename=\"{2}\";\r\n\r\n", boundary, files.Key, fileToUpload.FileName, "application/octet-stream");
                        formDataStream.Write(encoding.GetBytes(header), 0, encoding.GetBytes(header).Length);
                        formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                    }

                    // Add the end of the request.  Start with a newline
                    string footer = "\r\n--" + boundary + "--\r\n";
                    formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetBytes(footer).Length);
                    // Rewinding is required so the Read below copies the whole buffer instead of
                    // reading zero bytes from the end.
                    formDataStream.Position = 0;
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }

                // The array is sized from the stream length, so whatever was written before a
                // caught error is still returned.
                formData = new byte[formDataStream.Length];
                formDataStream.Read(formData, 0, formData.Length);

                // Close the form
                formDataStream.Close();
            }

            return formData;
        }
    }
}
