using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// A library of a cloud application, as the sync service lists it.
    /// </summary>
    [DataContract]
    public class RVCloudApplicationLibrary
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }
    }
}
