/*
 * Attaches content keys to fields; GetEnumContent uses the tag whose Marker equals the requested
 * marker, so one field can carry several.
 */
using System;

namespace Pro.Localization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ContentTagAttribute : Attribute
    {
        public string Tag { get; }
        public object Marker { get; }

        public ContentTagAttribute(string tag, object marker = null)
        {
            Tag = tag;
            Marker = marker;
        }
    }
}
