/*
 * Writing is unchanged; only reading differs. A null token becomes default(T), for example 0 for
 * int.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pro.Common.Serialization {
    // Reads a JSON null as the value type's default.
    public sealed class MayBeNullValueConverter<T> : JsonConverter<T> where T : struct {
        /// <summary>
        /// HandleNull makes the serializer pass null tokens to Read instead of failing for a
        /// non-nullable T.
        /// </summary>
        public override bool HandleNull => true;

        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            reader.TokenType == JsonTokenType.Null ? default : JsonSerializer.Deserialize<T>(ref reader, options);

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) =>
            JsonSerializer.Serialize(writer, value, options);
    }
}
