/*
 * Re-emits JSON token by token through a Utf8JsonWriter, so the layout follows the writer's
 * settings and strings are escaped by its rules. Copy works on bytes into the caller's writer, and
 * Compact wraps it for strings.
 */
using System.Buffers;
using System.Text.Json;

namespace Pro.CoreApplication.Automation;

public static class AutomationJsonText
{
    /// <summary>
    /// Tokens are forwarded in order, so nesting stays balanced; malformed input makes reader.Read
    /// throw JsonException, and tokens already written stay in the writer.
    /// </summary>
    public static void Copy(ReadOnlySpan<byte> json, Utf8JsonWriter writer)
    {
        var reader = new Utf8JsonReader(json);
        while (reader.Read())
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.StartObject:
                    writer.WriteStartObject();
                    break;
                case JsonTokenType.EndObject:
                    writer.WriteEndObject();
                    break;
                case JsonTokenType.StartArray:
                    writer.WriteStartArray();
                    break;
                case JsonTokenType.EndArray:
                    writer.WriteEndArray();
                    break;
                case JsonTokenType.PropertyName:
                    if (reader.ValueIsEscaped) writer.WritePropertyName(reader.GetString()!);
                    else writer.WritePropertyName(reader.ValueSpan);
                    break;
                case JsonTokenType.String:
                    if (reader.ValueIsEscaped) writer.WriteStringValue(reader.GetString());
                    else writer.WriteStringValue(reader.ValueSpan);
                    break;
                case JsonTokenType.Number:
                    // Numbers pass through as their exact source text; the reader has already
                    // checked their syntax.
                    writer.WriteRawValue(reader.ValueSpan, skipInputValidation: true);
                    break;
                case JsonTokenType.True:
                case JsonTokenType.False:
                    writer.WriteBooleanValue(reader.GetBoolean());
                    break;
                case JsonTokenType.Null:
                    writer.WriteNullValue();
                    break;
            }
        }
    }

    /// <summary>
    /// Whitespace is dropped because this writer uses default, non-indented options, so " { \"a\" :
    /// [1, 2] } " becomes {"a":[1,2]}; the writer is disposed before the buffer is read so its
    /// output is flushed.
    /// </summary>
    public static string Compact(string json)
    {
        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
            Copy(System.Text.Encoding.UTF8.GetBytes(json), writer);
        return System.Text.Encoding.UTF8.GetString(buffer.WrittenSpan);
    }
}
