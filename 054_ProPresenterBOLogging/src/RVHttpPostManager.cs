/*
 * Uploads one file as a multipart/form-data HTTP POST and returns the server's response.
 * MultipartFormDataPost builds the body with GetMultipartFormData, then PostForm sends it with a
 * matching content type and length. Failures while building or posting are logged through
 * RVLogManager at INFORMATION severity instead of being thrown. When sending fails, the public
 * method returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.Logging
{
    public static class RVHttpPostManager
    {
        /// <summary>
        /// Encodes the header and footer text; the file bytes are written as they are.
        /// </summary>
        private static readonly Encoding encoding = Encoding.UTF8;
            
        public static HttpWebResponse MultipartFormDataPost(string postUrl, string userAgent, Dictionary<string, object> postParameters)
        {
            HttpWebResponse response = null;
            try
            {
                // The same boundary string must appear in the Content-Type header and between the
                // parts of the body, so it is passed to both.
                string formDataBoundary = "0xKhTmLbOuNdArY";
                string contentType = "multipart/form-data; boundary=" + formDataBoundary;

                byte[] formData = GetMultipartFormData(postParameters, formDataBoundary);

                response = PostForm(postUrl, userAgent, contentType, formData);
            }
            catch (Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.INFORMATION);
            }
            return response;
        }

        private static HttpWebResponse PostForm(string postUrl, string userAgent, string contentType, byte[] formData)
        {            
            HttpWebRequest request = WebRequest.Create(postUrl) as HttpWebRequest;
            try
            {
                // WebRequest.Create returns an HttpWebRequest only for http and https URLs; for
                // other schemes the cast yields null.
                if (request == null)
                {
                    throw new NullReferenceException("request is not a http request");
                }
                // Set up the request properties.
                request.Method = "POST";
                request.ContentType = contentType;
                request.UserAgent = userAgent;
                request.CookieContainer = new CookieContainer();
                // ContentLength must equal the number of bytes written to the request stream
                // below, or the request fails.
                request.ContentLength = formData.Length;

                // Send the form data to the request.
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(formData, 0, formData.Length);
                    requestStream.Close();
                }
            }
            catch (Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.INFORMATION);
            }
            // GetResponse sends the request and waits. An error status raises WebException, which
            // MultipartFormDataPost catches and turns into a null result.
            return request.GetResponse() as HttpWebResponse;
        }

        private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
        {
            byte[] formData;
            using (Stream formDataStream = new MemoryStream())
            {
                try
                {               
                    // Only the first dictionary entry is read. With an empty dictionary, First
                    // throws, the error is logged and the body is empty. If the first value is not
                    // a FileParameter, it gets no part and the body holds just the closing
                    // boundary.
                    var param = postParameters.First();
                    if (param.Value is FileParameter)
                    {
                        FileParameter fileToUpload = (FileParameter)param.Value;

                        // The part name is always crashlog whatever the key is, and filename comes
                        // from the FileParameter. The blank line that ends the header separates it
                        // from the raw file bytes.
                        string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"crashlog\"; filename=\"{2}\";\r\n\r\n",
                            boundary,
                            param.Key,
                            fileToUpload.FileName,
                            "application/octet-stream");

                        formDataStream.Write(encoding.GetBytes(header), 0, encoding.GetBytes(header).Length);

                        // Write the file data directly to the Stream, rather than serializing it to a string.
                        formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                    }

                    // Add the end of the request.  Start with a newline
                    string footer = "\r\n--" + boundary + "--\r\n";
                    // The closing delimiter is the boundary with two dashes before and after it.
                    // The CRLF in front ends the file bytes before the delimiter starts.
                    formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetBytes(footer).Length);

                    // Dump the Stream into a byte[]
                    formDataStream.Position = 0;
                }
                catch (Exception ex)
                {
                    RVLogManager.LogMessage(new RVException(ex), RVMessageType.INFORMATION);
                }
                // Rewinding to position 0 beforehand matters: the array is sized to the whole
                // body, and a Read from the end would return no bytes.
                formData = new byte[formDataStream.Length];
                formDataStream.Read(formData, 0, formData.Length);
                formDataStream.Close();
            }
            return formData;
        }

        /// <summary>
        /// Holds an upload's bytes and its optional name and content type; the shorter constructors
        /// pass null for whatever they omit.
        /// </summary>
        public class FileParameter
        {
            public byte[] File { get; set; }
            public string FileName { get; set; }
            public string ContentType { get; set; }
            public FileParameter(byte[] file) : this(file, null) { }
            public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
            public FileParameter(byte[] file, string filename, string contenttype)
            {
                File = file;
                FileName = filename;
                ContentType = contenttype;
            }
        }
    }
}
