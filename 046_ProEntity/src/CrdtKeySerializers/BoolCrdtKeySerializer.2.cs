/*
 * Maps bool keys to the text "true" or "false". bool.TryParse reads them back and also accepts
 * other letter casings.
 */
namespace Pro.Entity.CrdtKeySerializers;

internal sealed class BoolCrdtKeySerializer : ICrdtKeySerializer<bool>
{
    public string Serialize(bool key)
    {
        return key ? "true" : "false";
    }

    public bool TryDeserialize(string key, out bool result)
    {
        return bool.TryParse(key, out result);
    }
}
