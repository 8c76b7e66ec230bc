using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// The signed-in cloud account as the service's account request returns it (the sync app's
    /// account fields, by the same JSON names).
    /// </summary>
    [DataContract]
    public class CloudAccountInfo
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "userLogin")]
        public string LogInID { get; set; }

        [DataMember(Name = "downloadBytes")]
        public long DownloadBytes { get; set; }

        [DataMember(Name = "storedBytes")]
        public long StoredBytes { get; set; }

        [DataMember(Name = "storageBytesLimit")]
        public long StorageBytesLimit { get; set; }

        [DataMember(Name = "monthlyBandwidthLimit")]
        public long MonthlyBandwidthLimit { get; set; }

        [DataMember(Name = "collections")]
        public List<int> Collections { get; set; }

        /// <summary>The order the account's cloud plan was bought under.</summary>
        [DataMember(Name = "orderID")]
        public int OrderID { get; set; }
    }
}
