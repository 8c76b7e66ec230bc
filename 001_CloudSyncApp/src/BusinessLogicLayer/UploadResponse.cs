/*
 * Maps a JSON upload response, using the exact DataMember names, to fields for an HTTP request
 * (method, resource, content MD5, type, length, date and authorization) plus a file id.
 */
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    internal class UploadResponse
    {
        #region Properties
        [DataMember( Name = "HTTPMethod" )]
        public string HTTPMethod { get; set; }

        [DataMember( Name = "Resource" )]
        public string Resource { get; set; }

        [DataMember( Name = "ContentMD5" )]
        public string ContentMD5 { get; set; }

        [DataMember( Name = "ContentType" )]
        public string ContentType { get; set; }

        /// <summary>
        /// Content length is a 64-bit value.
        /// </summary>
        [DataMember( Name = "ContentLength" )]
        public long ContentLength { get; set; }

        [DataMember( Name = "Date" )]
        public string Date { get; set; }

        [DataMember( Name = "Authorization" )]
        public string Authorization { get; set; }

        /// <summary>
        /// Read as a 64-bit number.
        /// </summary>
        [DataMember( Name = "RVFileID" )]
        public long RVFileID { get; set; }

        #endregion
    }
}
