/*
 * Data contract that maps the serialized member "url" onto URLString.
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.Plugin.Twitter
{
    [DataContract]
    public class URL
    {
        [DataMember(Name = "url")]
        public string URLString { get; set; }
    }
}
