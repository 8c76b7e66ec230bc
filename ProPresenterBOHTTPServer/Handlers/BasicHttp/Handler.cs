/*
 * Writes an HTTP answer on the request's own connection: a head built from the status, an optional
 * content type, the length and the connection mode, then the body, closing the connection
 * afterwards when asked.
 */
using System.IO;
using System.Text;
using ProPresenter.BO.HTTPServer.Classes;

namespace ProPresenter.BO.HTTPServer.Handlers.BasicHttp
{
    /// <summary>Writes the answer to a plain HTTP request.</summary>
    public class Handler
    {
        /// <summary>An answer without a body ("HTTP/1.1 404 Not Found").</summary>
        public void SendResponse(Context context, string status, bool close)
        {
            // Empty, not null, since the other overload reads body.Length.
            SendResponse(context, status, null, new byte[0], close);
        }

        public void SendResponse(Context context, string status, string contentType, byte[] body, bool close)
        {
            StringBuilder head = new StringBuilder(status).Append("\r\n");
            if (contentType != null)
            {
                head.Append("Content-Type: ").Append(contentType).Append("\r\n");
            }
            // Always sent, 0 without a body, so a keep-alive client can tell where this answer
            // ends.
            head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
            head.Append(close ? "Connection: close\r\n" : "Connection: keep-alive\r\n").Append("\r\n");
            try
            {
                Stream stream = context.Client.GetStream();
                byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(body, 0, body.Length);
            }
            catch (IOException)
            {
            }
            // Reached even after an IOException, so a failed write still closes the connection.
            if (close)
            {
                context.SendClose();
            }
        }
    }
}
