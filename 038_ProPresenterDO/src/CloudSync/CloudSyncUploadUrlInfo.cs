/*
 * Holds the parts of an HTTP request description for an upload: method, scheme, host, resource,
 * content MD5, type and length, date, an authorization value and a file ID. All values are set
 * once by the constructor and serialized under PascalCase JSON keys.
 */
using Newtonsoft.Json;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncUploadUrlInfo
    {
        #region Private Members

        private string _httpMethod;
        private string _protocol;
        private string _host;
        private string _resource;
        private string _contentMD5;
        private string _contentType;
        private long _contentLength;
        private string _date;
        /// <summary>
        /// Stored as an opaque string; nothing here builds or checks it.
        /// </summary>
        private string _authorization;
        private long _rvFileID;

        #endregion Private Members

        #region Properties

        [JsonProperty(PropertyName = "HTTPMethod")] public string HTTPMethod => _httpMethod;
        /// <summary>
        /// The Protocol property is written to JSON under the key Scheme, so code reading that JSON
        /// must look for Scheme, not Protocol.
        /// </summary>
        [JsonProperty(PropertyName = "Scheme")] public string Protocol => _protocol;
        [JsonProperty(PropertyName = "Host")] public string Host => _host;
        [JsonProperty(PropertyName = "Resource")] public string Resource => _resource;
        [JsonProperty(PropertyName = "ContentMD5")] public string ContentMD5 => _contentMD5;
        [JsonProperty(PropertyName = "ContentType")] public string ContentType => _contentType;
        /// <summary>
        /// The length and file ID are long, so values past the int limit of 2,147,483,647 are kept
        /// intact.
        /// </summary>
        [JsonProperty(PropertyName = "ContentLength")] public long ContentLength => _contentLength;
        [JsonProperty(PropertyName = "Date")] public string Date => _date;
        [JsonProperty(PropertyName = "Authorization")] public string Authorization => _authorization;
        [JsonProperty(PropertyName = "RVFileID")] public long RVFileID => _rvFileID;

        #endregion Properties

        #region Public Methods

        public CloudSyncUploadUrlInfo(string httpMethod, string protocol, string host, string resource, string contentMD5, string contentType, long contentLength, string date, string authorization, long rvFileID)
        {
            _httpMethod = httpMethod;
            _protocol = protocol;
            _host = host;
            _resource = resource;
            _contentMD5 = contentMD5;
            _contentType = contentType;
            _contentLength = contentLength;
            _date = date;
            _authorization = authorization;
            _rvFileID = rvFileID;
        }

        #endregion Public Methods
    }
}
