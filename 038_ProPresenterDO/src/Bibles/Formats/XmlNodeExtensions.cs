/*
 * Extension helpers that read attributes and XPath text from XML nodes, returning a caller's
 * default when a value is absent or does not parse. Every typed reader goes through GetAttribute,
 * so attribute values are trimmed before parsing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats;

internal static class XmlNodeExtensions
{
    public delegate Boolean ParseDelegate<T>(String input, [NotNullWhen(true)] out T? output);

    public static String? GetAttribute(this XmlNode node, String attributeName)
    {
        // The result is null when the node has no attribute collection, as with non-element nodes,
        // or has no attribute of that name.
        return node.Attributes?[attributeName]?.Value.Trim();
    }

    public static T GetAttribute<T>(this XmlNode node, String attributeName, T defaultValue, ParseDelegate<T> parseDelegate)
    {
        var attribute = GetAttribute(node, attributeName);

        // For example, " 42 " is trimmed to "42" and parses, while "abc" returns defaultValue.
        if ((attribute == null) || !parseDelegate(attribute, out var value)) return defaultValue;

        return value;
    }

    public static String GetStringAttribute(this XmlNode node, String attributeName, String defaultValue)
    {
        return GetAttribute(node, attributeName) ?? defaultValue;
    }

    public static Int32 GetIntAttribute(this XmlNode node, String attributeName, Int32 defaultValue)
    {
        // Int32.TryParse here parses using the current culture.
        return GetAttribute(node, attributeName, defaultValue, Int32.TryParse);
    }

    public static Single GetFloatAttribute(this XmlNode node, String attributeName, Single defaultValue)
    {
        return GetAttribute(node, attributeName, defaultValue,
            (String input, out Single output) => Single.TryParse(input, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out output));
    }

    public static String GetValue(this XmlNode node, String xpath, String defaultValue = "")
    {
        // Takes the first node the XPath selects relative to this node and returns its full text
        // content, or defaultValue when nothing matches.
        return node.SelectSingleNode(xpath)?.InnerText ?? defaultValue;
    }
}
