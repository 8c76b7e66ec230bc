/*
 * Holds a snapshot of one cloud sync account: its identity, owner login and names, level and
 * status, storage and bandwidth limits and usage counters, and the IDs of its collections. Every
 * value is set once by the constructor and then only read through get-only properties. Their
 * JsonProperty attributes fix the key names that Json.NET uses when it serializes the object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncAccountInfo
    {
        #region Private Members

        private int _id;
        private int _order_id;
        private string _organization;
        private string _bucketRoot;
        private int _status;
        private int _accountLevel;
        /// <summary>
        /// Kept as the raw string; nothing here parses it or checks that it is a date.
        /// </summary>
        private string _expirationDate;
        private string _userLogin;
        private string _userFirstName;
        private string _userLastName;
        /// <summary>
        /// Byte counts are long because totals past 2,147,483,647 bytes (about 2 GiB) would
        /// overflow an int.
        /// </summary>
        private long _storageBytesLimit;
        private long _monthlyBandwidthLimit;
        private long _storedBytes;
        /// <summary>
        /// The list reference passed to the constructor is stored as is, not copied, so later
        /// changes the caller makes to that list show through Collections, and a null argument
        /// stays null.
        /// </summary>
        private List<int> _collections;
        private long _downloadBytes;
        private long _uploadBytes;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// No property has a setter, so after construction the object can change only through the
        /// shared Collections list.
        /// </summary>
        [JsonProperty(PropertyName = "id")] public int ID => _id;
        [JsonProperty(PropertyName = "propertyName")] public int OrderID => _order_id;
        [JsonProperty(PropertyName = "organization")] public string Organization => _organization;
        [JsonProperty(PropertyName = "bucketRoot")] public string BucketRoot => _bucketRoot;
        [JsonProperty(PropertyName = "status")] public int Status => _status;
        [JsonProperty(PropertyName = "accountLevel")] public int AccountLevel => _accountLevel;
        [JsonProperty(PropertyName = "expirationDate")] public string ExpirationDate => _expirationDate;
        [JsonProperty(PropertyName = "userLogin")] public string UserLogin => _userLogin;
        [JsonProperty(PropertyName = "userFirstName")] public string UserFirstName => _userFirstName;
        [JsonProperty(PropertyName = "userLastName")] public string UserLastName => _userLastName;
        [JsonProperty(PropertyName = "storageBytesLimit")] public long StorageBytesLimit => _storageBytesLimit;
        [JsonProperty(PropertyName = "monthlyBandwidthLimit")] public long MonthlyBandwidthLimit => _monthlyBandwidthLimit;
        [JsonProperty(PropertyName = "storedBytes")] public long StoredBytes => _storedBytes;
        [JsonProperty(PropertyName = "collections")] public List<int> Collections => _collections;
        [JsonProperty(PropertyName = "downloadBytes")] public long DownloadBytes => _downloadBytes;
        [JsonProperty(PropertyName = "uploadBytes")] public long UploadBytes => _uploadBytes;

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Copies each argument into its field with no validation, defaulting or trimming; the name
        /// argument becomes Organization.
        /// </summary>
        public CloudSyncAccountInfo(int id, int order_id, string name, string bucketRoot, int status, int accountLevel, string expirationDate, string userLogin, string userFirstName, string userLastName, long storageBytesLimit, long monthlyBandwidthLimit, long storedBytes, List<int> collections, long downloadBytes, long uploadBytes)
        {
            _id = id;
            _order_id = order_id;
            _organization = name;
            _bucketRoot = bucketRoot;
            _status = status;
            _accountLevel = accountLevel;
            _expirationDate = expirationDate;
            _userLogin = userLogin;
            _userFirstName = userFirstName;
            _userLastName = userLastName;
            _storageBytesLimit = storageBytesLimit;
            _monthlyBandwidthLimit = monthlyBandwidthLimit;
            _storedBytes = storedBytes;
            _collections = collections;
            _downloadBytes = downloadBytes;
            _uploadBytes = uploadBytes;
        }

        #endregion Public Methods
    }
}
