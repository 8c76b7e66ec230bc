/*
 * Data contract for one cloud application record. The wire names are camelCase (id, name,
 * libraries, and so on) and are mapped onto Pascal-case properties; dataFiles is kept as untyped
 * objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class RVCloudApplication
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "identifier")]
        public string Identifier { get; set; }
        [DataMember(Name = "rootedInCollection")]
        public bool RootedInCollection { get; set; }
        [DataMember(Name = "collectionID")]
        public int CollectionID { get; set; }
        [DataMember(Name = "accountID")]
        public int AccountID { get; set; }
        [DataMember(Name = "libraries")]
        public List<RVCloudApplicationLibrary> Libraries { get; set; }
        [DataMember(Name = "dataFiles")]
        public List<object> DataFiles { get; set; }
    }
}
