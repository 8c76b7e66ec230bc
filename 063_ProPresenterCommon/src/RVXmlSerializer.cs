using System.IO;
using System.Xml.Serialization;

namespace ProPresenter.Common
{
    /// <summary>
    /// Reads and writes objects of the older XML document format through XmlSerializer (the
    /// documents implement IXmlSerializable and write their own elements).
    /// </summary>
    public class RVXmlSerializer<T> where T : class
    {
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(T));

        /// <summary>
        /// The object stored in the file; null when there is no such file.
        /// </summary>
        public T Load(string path)
        {
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)_serializer.Deserialize(stream);
            }
        }

        public void Save(T obj, string path)
        {
            using (FileStream stream = File.Create(path))
            {
                _serializer.Serialize(stream, obj);
            }
        }

        /// <summary>
        /// A deep copy: the object written and read back.
        /// </summary>
        public T Clone(T obj)
        {
            using (var stream = new MemoryStream())
            {
                _serializer.Serialize(stream, obj);
                stream.Position = 0;
                return (T)_serializer.Deserialize(stream);
            }
        }
    }
}
