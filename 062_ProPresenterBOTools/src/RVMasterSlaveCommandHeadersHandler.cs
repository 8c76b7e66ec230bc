/*
 * Strips header lines from a received command string so that only the body lines remain.
 */
namespace ProPresenter.BO.Tools
{
    using System;
    using System.Linq;

    public class RVMasterSlaveCommandHeadersHandler
    {
        #region Constants

        private const string HTTP_HEADER = "HTTP/1.1 200 OK";

        private const string PARAM_CONTENT_LENGTH = "Content-length: {0}";

        private const string CONTENT_TYPE = "Content-type: text/xml";
        private const string CONTENT_LENGTH = "Content-length";

        #endregion Constants

        public static string GetCommandHeader(int contentLength)
        {
            string header = string.Empty;
            return header;
        }

        public static string[] RemoveHeaders(string commandStringWithHeaders)
        {
            // The split drops empty lines, then any line beginning with "Content-length" or the
            // full "Content-type: text/xml" is removed: "Content-length: 20" + NewLine + NewLine +
            // "<A/>" gives just ["<A/>"].
            string[] lines = commandStringWithHeaders.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            return lines.Where(item => !item.StartsWith(CONTENT_LENGTH) && !item.StartsWith(CONTENT_TYPE)).ToArray();
        }
    }
}
