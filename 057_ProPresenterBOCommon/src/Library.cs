/*
 * Data-contract record that pairs a numeric id with a name, serialized under the lowercase keys
 * "id" and "name".
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class Library
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
    }
}
