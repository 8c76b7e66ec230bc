/*
 * Data contract for a cloud collection. Its id, name, version and account fields are internal but
 * still take part in serialization through DataMember; only Applications is public.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class RVCloudCollection
    {
        [DataMember(Name = "id")]
        internal int ID { get; set; }
        [DataMember(Name = "name")]
        internal string Name { get; set; }
        [DataMember(Name = "version")]
        internal int Version { get; set; }
        [DataMember(Name = "accountID")]
        internal int AccountID { get; set; }
        [DataMember(Name = "applications")]
        public List<RVCloudCollectionApplication> Applications { get; set; }
    }
}
