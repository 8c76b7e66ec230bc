/*
 * Fixed XML element and attribute names, visible only inside this assembly.
 */
namespace Pro.Serialization.XSerialization;

internal static class Constants
{
    public const string ElementNameAttribute = "rvXMLIvarName";
    
    public const string CollectionElement = "array";
    public const string SimpleTypeChildElement = "NSString";
}
