using System;

namespace Pro.Common.Serialization.Enum {
    // The JSON string of an enum member, read and written by CustomStringEnumConverter.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class JsonStringEnumValueAttribute : Attribute {
        public JsonStringEnumValueAttribute(string value) {
            Value = value;
        }

        public string Value { get; }
    }
}
