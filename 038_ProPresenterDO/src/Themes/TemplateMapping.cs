/*
 * Lets enum fields carry a user-facing name and a custom-token flag, and converts between enum
 * values and those names through reflection. GetTemplateMapping finds the attribute on the field
 * named by the value's ToString. The two collection helpers build on it and drop values that have
 * no mapping. GetEnumValueFromMapping goes the other way, matching a string against attribute
 * names or field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Nullability;

namespace ProPresenter.DO.Themes
{
    /// <summary>
    /// Provides the template and user facing name for a template mapping option
    /// <example>
    /// GetTemplateMapping\\Slide.ShowStage\\Stage
    /// </example>
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TemplateMappingAttribute(string name, bool isCustomToken = false) : Attribute
    {
        private string _name = name;
        private bool _isCustomToken = isCustomToken;

        /// <summary>
        /// The raw name of the token that the user sees in the editors
        /// </summary>
        public string Name => _name;
        /// <summary>
        /// Whether the token is a custom token
        /// </summary>
        public bool IsCustomToken => _isCustomToken;
    }

    public static class TemplateMappingHelper
    {
        /// <summary>
        /// Values without the attribute give null names, which are filtered out rather than
        /// yielded.
        /// </summary>
        public static IEnumerable<string> GetTemplateMappingNames<TEnum>(this IEnumerable<TEnum> value) where TEnum : Enum => value.Select(v => v.GetTemplateMapping()?.Name).Where(v => v != null);
        public static IEnumerable<string> GetTemplateMappingTokens<TEnum>(this IEnumerable<TEnum> value) where TEnum : Enum => value.Select(v => v.GetTemplateMapping()).Where(v => v is { IsCustomToken: true }).Select(x => x?.Name ?? string.Empty);

        public static TemplateMappingAttribute GetTemplateMapping<TEnum>(this TEnum value) where TEnum : Enum
        {

            // A value with no field of its own, such as (MyEnum)99 whose ToString is "99", finds
            // no field, so it has no mapping.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null) return null;

            object[] attributes = fi.GetCustomAttributes(typeof(TemplateMappingAttribute), false);
            if (attributes == null) return null;

            // A field without the attribute gives an empty array, so the result is null.
            return attributes.Cast<TemplateMappingAttribute>().FirstOrDefault();
        }

        public static TEnum GetEnumValueFromMapping<TEnum>(string description)
            where TEnum : Enum
        {
            // Fields are tried in declaration order, and the first field whose non-empty attribute
            // name or whose own field name equals the string wins.
            foreach (var field in typeof(TEnum).GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(TemplateMappingAttribute)) as TemplateMappingAttribute;
                if (attribute?.Name.NullableIsNullOrEmpty() == false && attribute.Name == description || field.Name == description)
                    return (TEnum)field.GetValue(null);
            }

            // When nothing matches, the zero value is returned, which may also be a real member.
            return default;
        }
    }
}
