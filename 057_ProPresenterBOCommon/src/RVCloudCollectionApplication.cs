using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// An application listed in a cloud collection, as the sync service lists it.
    /// </summary>
    [DataContract]
    public class RVCloudCollectionApplication
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "identifier")]
        public string Identifier { get; set; }
    }
}
