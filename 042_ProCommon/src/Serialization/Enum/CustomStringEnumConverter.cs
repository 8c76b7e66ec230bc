/*
 * Both lookups are built once per enum type by reflection over its public static fields, which are
 * its members. Read scans Names for an exact, case-sensitive match. Write looks the value up and
 * falls back to ToString for values with no member of their own, such as combined flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pro.Common.Serialization.Enum {
    // Reads and writes enum members as their [JsonStringEnumValue] strings (else their names).
    // An unknown string reads as the [JsonStringEnumDefaultValue] member, or fails without one.
    public sealed class CustomStringEnumConverter<T> : JsonConverter<T> where T : struct, System.Enum {
        /// <summary>
        /// Two members with the same value give duplicate keys, which ToDictionary rejects with an
        /// exception when the type is first used.
        /// </summary>
        private static readonly Dictionary<T, string> Names = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
            .ToDictionary(f => (T)f.GetValue(null)!, f => f.GetCustomAttribute<JsonStringEnumValueAttribute>()?.Value ?? f.Name);

        /// <summary>
        /// When no member has the attribute, FirstOrDefault on T? yields null, and Read then throws
        /// for unknown text.
        /// </summary>
        private static readonly T? Default = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.IsDefined(typeof(JsonStringEnumDefaultValueAttribute)))
            .Select(f => (T?)(T)f.GetValue(null)!)
            .FirstOrDefault();

        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
            // A non-string token gives null text, which matches no name, so it reads as Default or
            // throws.
            var text = reader.TokenType == JsonTokenType.String ? reader.GetString() : null;
            foreach (var (value, name) in Names) {
                if (name == text)
                    return value;
            }

            return Default ?? throw new JsonException($"\"{text}\" is not a {typeof(T).Name}.");
        }

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) =>
            writer.WriteStringValue(Names.TryGetValue(value, out var name) ? name : value.ToString());
    }
}
