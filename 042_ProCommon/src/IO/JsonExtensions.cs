using System.Text.Json;

namespace Pro.Common.IO;

public static class JsonExtensions
{
    /// <summary>The object as JSON, written with its runtime type's public properties.</summary>
    public static string ToJson(this object value) => JsonSerializer.Serialize(value, value.GetType());
}
