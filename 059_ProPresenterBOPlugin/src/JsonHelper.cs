using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Reads the social media services' JSON answers into their [DataContract] shapes.
    /// </summary>
    internal static class JsonHelper
    {
        public static T Deserialize<T>(string json)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
