using System;

namespace Pro.Common.Serialization.Enum {
    // The member CustomStringEnumConverter reads when the JSON string matches no member.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class JsonStringEnumDefaultValueAttribute : Attribute { }
}
