/*
 * A question entry: name, type and class, decoded without a TTL or record data.
 */
namespace Pro.Network.DNS
{
    public class Question : RecordDataBase
    {
        public Question()
        {
        }

        internal Question(Reader reader)
        {
            Decode(reader);
        }
    }
}
