/*
 * Describes a user account as read through data contract serialization, with each property bound
 * to the key named in its DataMember attribute. It has no behavior of its own, and with no access
 * modifier the class is internal to its assembly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    class CloudUser
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "userLogin")]
        public string LogInID { get; set; }

        [DataMember(Name = "bucketRoot")]
        public string BucketRoot { get; set; }

        [DataMember(Name = "status")]
        public int Status { get; set; }

        /// <summary>
        /// The property name starts in lowercase but still binds to the accountLevel key.
        /// </summary>
        [DataMember(Name = "accountLevel")]
        public int accountLevel { get; set; }

        /// <summary>
        /// Kept as the raw serialized string; nothing here parses it into a date.
        /// </summary>
        [DataMember(Name = "expirationDate")]
        public string ExpirationDate { get; set; }

        /// <summary>
        /// The byte counts and limits are long, so values past the 2 GB int range still fit.
        /// </summary>
        [DataMember(Name = "uploadBytes")]
        public long UploadBytes { get; set; }

        [DataMember(Name = "downloadBytes")]
        public long DownloadBytes { get; set; }

        [DataMember(Name = "userFirstName")]
        public string UserFirstName { get; set; }

        [DataMember(Name = "userLastName")]
        public string UserLastName { get; set; }

        [DataMember(Name = "storedBytes")]
        public long StoredBytes { get; set; }

        [DataMember(Name = "storageBytesLimit")]
        public long StorageBytesLimit { get; set; }

        [DataMember(Name = "monthlyBandwidthLimit")]
        public long MonthlyBandwidthLimit { get; set; }

        /// <summary>
        /// Holds the integers from the collections key, and stays null when that key is absent
        /// because the data contract serializers do not run constructors.
        /// </summary>
        [DataMember(Name = "collections")]
        public List<int> Collections { get; set; }
    }
}
