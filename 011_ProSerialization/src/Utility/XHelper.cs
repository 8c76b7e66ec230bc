using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Pro.Serialization.Control;
using Pro.Serialization.XSerialization;

namespace Pro.Serialization.Utility
{
    /// <summary>
    /// Reads the older version's XML files (preferences, messages, presentations, RSS) into classes
    /// tagged with the control attributes: [Trait] is an XML attribute, [Text] the element's text,
    /// [Child] a child element, [Collection] a child element whose children are the items, and
    /// [MixedCollection] the element's own children named after the item type. [Alias] gives the
    /// name and type to read; without it the property name is used. An element is matched by its
    /// rvXMLIvarName attribute when it has one, else by its name, without case. What the XML lacks
    /// keeps the value the class gives it.
    /// </summary>
    public static class XHelper
    {
        /// <summary>
        /// False, with a default result, when the file is missing or cannot be read as a
        /// <typeparamref name="T"/>; <paramref name="onError"/> then gets the failure, if any.
        /// </summary>
        public static bool TryReadFile<T>(this string path, out T result, Action<Exception>? onError = null)
        {
            result = default!;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return false;
            }

            try
            {
                result = (T)Read(XDocument.Load(path).Root!, typeof(T));
                return true;
            }
            catch (Exception ex) when (ex is XmlException or IOException or UnauthorizedAccessException or FormatException
                                           or InvalidCastException or OverflowException or ArgumentException or MissingMethodException)
            {
                onError?.Invoke(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads <paramref name="xml"/> as a <typeparamref name="T"/>; null when it cannot be read.
        /// </summary>
        public static T? ReadRawData<T>(string xml, Action<Exception>? onError = null) where T : class
        {
            try
            {
                return (T)Read(XDocument.Parse(xml).Root!, typeof(T));
            }
            catch (Exception ex) when (ex is XmlException or FormatException or InvalidCastException or OverflowException
                                           or ArgumentException or MissingMethodException)
            {
                onError?.Invoke(ex);
                return null;
            }
        }

        private static object Read(XElement element, Type type)
        {
            if (IsSimple(type))
            {
                return Parse(element.Value, type)!;
            }

            var instance = Activator.CreateInstance(type, nonPublic: true)!;
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var attributes = property.GetCustomAttributes<ControlAttributeBase>(true).ToArray();
                if (attributes.Length == 0 || property.SetMethod is null)
                {
                    continue;
                }

                var alias = attributes.OfType<AliasAttribute>().FirstOrDefault();
                var name = alias?.NameAlias ?? property.Name;
                object? value = null;
                if (attributes.Any(a => a is TraitAttribute))
                {
                    var attribute = element.Attributes().FirstOrDefault(a => NameIs(a.Name.LocalName, name));
                    value = attribute is null ? null : Parse(attribute.Value, property.PropertyType);
                }
                else if (attributes.Any(a => a is TextAttribute))
                {
                    value = Parse(element.Value, property.PropertyType);
                }
                else if (attributes.Any(a => a is CollectionAttribute))
                {
                    var holder = FindChild(element, name);
                    value = holder is null ? null : ReadList(holder.Elements(), property.PropertyType, alias?.TypeAlias, null);
                }
                else if (attributes.Any(a => a is MixedCollectionAttribute))
                {
                    var itemTypes = attributes.OfType<KnownTypesAttribute>().FirstOrDefault()?.KnownTypes
                                    ?? [alias?.TypeAlias ?? ItemType(property.PropertyType)];
                    value = ReadList(element.Elements(), property.PropertyType, null, itemTypes);
                }
                else if (attributes.Any(a => a is ChildAttribute))
                {
                    var child = FindChild(element, name);
                    var childType = alias?.TypeAlias is { } aliasType && property.PropertyType.IsAssignableFrom(aliasType)
                        ? aliasType
                        : property.PropertyType;
                    value = child is null ? null : Read(child, Nullable.GetUnderlyingType(childType) ?? childType);
                }

                if (value is not null)
                {
                    property.SetValue(instance, value);
                }
            }

            return instance;
        }

        /// <summary>
        /// With <paramref name="itemTypes"/>, only the elements named after one of those types are
        /// items, each read as that type; otherwise every element is read as the list's item type.
        /// </summary>
        private static object ReadList(IEnumerable<XElement> elements, Type listType, Type? itemType, Type[]? itemTypes)
        {
            itemType ??= ItemType(listType);
            var items = new List<object>();
            foreach (var element in elements)
            {
                if (itemTypes is null)
                {
                    items.Add(Read(element, itemType));
                    continue;
                }

                var match = itemTypes.FirstOrDefault(t => NameIs(ElementName(element), t.Name));
                if (match is not null)
                {
                    items.Add(Read(element, match));
                }
            }

            if (listType.IsArray)
            {
                var array = Array.CreateInstance(listType.GetElementType()!, items.Count);
                for (var i = 0; i < items.Count; i++)
                {
                    array.SetValue(items[i], i);
                }

                return array;
            }

            var list = (IList)Activator.CreateInstance(listType.IsInterface ? typeof(List<>).MakeGenericType(ItemType(listType)) : listType)!;
            foreach (var item in items)
            {
                list.Add(item);
            }

            return list;
        }

        private static Type ItemType(Type listType) =>
            listType.IsArray
                ? listType.GetElementType()!
                : listType.GetInterfaces().Append(listType)
                          .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                          ?.GetGenericArguments()[0] ?? typeof(object);

        private static XElement? FindChild(XElement element, string name) =>
            element.Elements().FirstOrDefault(e => NameIs(ElementName(e), name));

        /// <summary>
        /// The logical name: the rvXMLIvarName attribute's value when present, else the element name.
        /// </summary>
        private static string ElementName(XElement element) =>
            element.Attribute(Constants.ElementNameAttribute)?.Value ?? element.Name.LocalName;

        private static bool NameIs(string actual, string expected) =>
            string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase);

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                   type == typeof(Guid) || type == typeof(DateTime) || type == typeof(TimeSpan);
        }

        private static object? Parse(string text, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying is not null)
            {
                return string.IsNullOrWhiteSpace(text) ? null : Parse(text, underlying);
            }

            text = type == typeof(string) ? text : text.Trim();
            if (type == typeof(string))
                return text;
            if (type == typeof(bool))
                return text == "1" || (text != "0" && bool.Parse(text));
            if (type == typeof(Guid))
                return Guid.Parse(text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(TimeSpan))
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (type.IsEnum)
                return Enum.Parse(type, text, ignoreCase: true);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
