/*
 * Data contract that maps the serialized member "media_url" onto MediaURL.
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.Plugin.Twitter
{
    [DataContract]
    public class Media
    {
        [DataMember(Name = "media_url")]
        public string MediaURL { get; set; }
    }
}
