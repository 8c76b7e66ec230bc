/*
 * Wraps automation protocol JSON in typed envelopes and keeps nested payloads as UTF-8 bytes.
 * AutomationRawJson holds a payload. FromUtf8 and FromJson pass the bytes through
 * AutomationJsonText.Copy, so payloads that differ only in whitespace compare and hash equal. Its
 * converter rebuilds the value under the reader token by token. OptionalField and its converter
 * factory keep a missing property apart from one set to null, and AutomationEnvelope relies on
 * this for Result. AutomationCoreEvent reads only the top-level string "type" from a pushed
 * message and keeps the message bytes for a later typed Deserialize.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pro.CoreApplication.Automation;

/// <summary>
/// Validated UTF-8 JSON fragment carried by automation result, event, and
/// native-callback envelopes. The fragment is never deserialized into a dynamic
/// value during outer-envelope handling.
/// </summary>
[JsonConverter(typeof(AutomationRawJsonConverter))]
public readonly struct AutomationRawJson : IEquatable<AutomationRawJson>
{
    /// <summary>
    /// Built once and reused by EmptyObject and Null, so those properties allocate no new array per
    /// call.
    /// </summary>
    private static readonly ReadOnlyMemory<byte> EmptyObjectBytes = "{}"u8.ToArray();
    private static readonly ReadOnlyMemory<byte> NullBytes = "null"u8.ToArray();

    public static AutomationRawJson EmptyObject => new(EmptyObjectBytes);
    public static AutomationRawJson Null => new(NullBytes);

    public ReadOnlyMemory<byte> Utf8 { get; }
    /// <summary>
    /// default(AutomationRawJson) has empty Utf8 and so is empty; this is a different state from
    /// Null, which holds the four bytes of the literal.
    /// </summary>
    public bool IsEmpty => Utf8.IsEmpty;
    /// <summary>
    /// This is a byte comparison against the compact literal; FromJson(" null ") compacts to
    /// exactly those bytes and so reports IsNull.
    /// </summary>
    public bool IsNull => Utf8.Span.SequenceEqual("null"u8);

    private AutomationRawJson(ReadOnlyMemory<byte> utf8) => Utf8 = utf8;

    /// <summary>
    /// Both factories tokenize the input again, so invalid JSON throws JsonException here rather
    /// than at a later read.
    /// </summary>
    public static AutomationRawJson FromUtf8(ReadOnlyMemory<byte> utf8) =>
        new(CompactBytes(utf8.Span));

    public static AutomationRawJson FromJson(string json) =>
        new(CompactBytes(System.Text.Encoding.UTF8.GetBytes(json)));

    /// <summary>
    /// A null value gives the null literal, not an empty value; other values go through the shared
    /// serializer and skip the compaction pass.
    /// </summary>
    public static AutomationRawJson FromValue<T>(T value) =>
        value is null ? Null : new AutomationRawJson(AutomationJson.SerializeToUtf8Bytes(value));

    /// <summary>
    /// An empty value returns default(T) without calling the deserializer.
    /// </summary>
    public T Deserialize<T>() =>
        IsEmpty ? default! : AutomationJson.Deserialize<T>(Utf8.Span)!;

    public string ToJsonString() => IsEmpty ? string.Empty : System.Text.Encoding.UTF8.GetString(Utf8.Span);

    /// <summary>
    /// Equality is byte-for-byte, so {"a":1} and { "a" : 1 } are equal only after both are
    /// compacted; key order still counts.
    /// </summary>
    public bool Equals(AutomationRawJson other) => Utf8.Span.SequenceEqual(other.Utf8.Span);
    public override bool Equals(object? obj) => obj is AutomationRawJson other && Equals(other);
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.AddBytes(Utf8.Span);
        return hash.ToHashCode();
    }
    public override string ToString() => ToJsonString();
    public static bool operator ==(AutomationRawJson left, AutomationRawJson right) => left.Equals(right);
    public static bool operator !=(AutomationRawJson left, AutomationRawJson right) => !left.Equals(right);

    private static byte[] CompactBytes(ReadOnlySpan<byte> utf8)
    {
        var buffer = new System.Buffers.ArrayBufferWriter<byte>();
        // Disposing the writer at the end of the using block flushes its pending output into
        // buffer; reading WrittenSpan before that could miss the tail.
        using (var writer = new Utf8JsonWriter(buffer))
            AutomationJsonText.Copy(utf8, writer);
        return buffer.WrittenSpan.ToArray();
    }
}

public sealed class AutomationRawJsonConverter : JsonConverter<AutomationRawJson>
{
    public override bool HandleNull => true;

    public override AutomationRawJson Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null reaching this converter becomes the Null literal, not the empty default.
        if (reader.TokenType == JsonTokenType.Null) return AutomationRawJson.Null;

        var buffer = new System.Buffers.ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
            WriteCurrentValue(ref reader, writer);
        // Copied into a new array so the value owns its bytes once the reader's buffer moves on;
        // FromUtf8 then compacts them once more.
        return AutomationRawJson.FromUtf8(buffer.WrittenSpan.ToArray());
    }

    public override void Write(Utf8JsonWriter writer, AutomationRawJson value, JsonSerializerOptions options)
    {
        // An empty value is written as null, so default(AutomationRawJson) written and read back
        // comes back as Null, not empty.
        if (value.IsEmpty)
        {
            writer.WriteNullValue();
            return;
        }
        AutomationJsonText.Copy(value.Utf8.Span, writer);
    }

    /// <summary>
    /// Recursive: on return the reader sits on the last token of the value it started on, which is
    /// the scalar itself or the matching EndObject or EndArray, so the caller's next Read moves to
    /// the following sibling.
    /// </summary>
    private static void WriteCurrentValue(ref Utf8JsonReader reader, Utf8JsonWriter writer)
    {
        switch (reader.TokenType)
        {
            case JsonTokenType.StartObject:
                writer.WriteStartObject();
                while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                {
                    // Escaped names are decoded and then escaped again by the writer; unescaped
                    // names are copied as raw bytes.
                    if (reader.ValueIsEscaped) writer.WritePropertyName(reader.GetString()!);
                    else writer.WritePropertyName(reader.ValueSpan);
                    // After a property name the next token must be its value; running out here
                    // means truncated input.
                    if (!reader.Read()) throw new JsonException("Unexpected end of JSON object.");
                    WriteCurrentValue(ref reader, writer);
                }
                writer.WriteEndObject();
                break;
            case JsonTokenType.StartArray:
                writer.WriteStartArray();
                while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                    WriteCurrentValue(ref reader, writer);
                writer.WriteEndArray();
                break;
            case JsonTokenType.String:
                if (reader.ValueIsEscaped) writer.WriteStringValue(reader.GetString());
                else writer.WriteStringValue(reader.ValueSpan);
                break;
            case JsonTokenType.Number:
                // Numbers are copied as their exact text, so 1.50 or 12345678901234567890 is kept
                // without a round trip through double or long.
                writer.WriteRawValue(reader.ValueSpan, skipInputValidation: true);
                break;
            case JsonTokenType.True:
            case JsonTokenType.False:
                writer.WriteBooleanValue(reader.GetBoolean());
                break;
            case JsonTokenType.Null:
                writer.WriteNullValue();
                break;
            // Comments and any other token outside the value grammar are rejected.
            default:
                throw new JsonException($"Unexpected JSON token {reader.TokenType}.");
        }
    }
}

/// <summary>
/// Error body of a failed envelope; Details is left out of the JSON while null.
/// </summary>
public sealed record AutomationEnvelopeError(
    string Code,
    string Message,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    AutomationRawJson? Details = null);

/// <summary>
/// Presence-preserving JSON value for protocol fields whose absence and explicit null
/// are distinct. <c>Result</c> is an example, not a one-field transport convention.
/// </summary>
public readonly struct OptionalField<T> : IEquatable<OptionalField<T>>
{
    /// <summary>
    /// IsSpecified is false here, the state a property missing from the JSON leaves behind, because
    /// the converter runs only for properties that are present.
    /// </summary>
    public static OptionalField<T> Unspecified => default;

    public bool IsSpecified { get; }
    public T? Value { get; }

    private OptionalField(bool isSpecified, T? value)
    {
        IsSpecified = isSpecified;
        Value = value;
    }

    public static OptionalField<T> Present(T? value) => new(true, value);
    /// <summary>
    /// Any assigned T?, null included, becomes a specified field; only Unspecified or default gives
    /// the absent state.
    /// </summary>
    public static implicit operator OptionalField<T>(T? value) => Present(value);

    /// <summary>
    /// Present(null) and Unspecified differ in IsSpecified and so are unequal, although both Values
    /// are null.
    /// </summary>
    public bool Equals(OptionalField<T> other) =>
        IsSpecified == other.IsSpecified && EqualityComparer<T?>.Default.Equals(Value, other.Value);
    public override bool Equals(object? obj) => obj is OptionalField<T> other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(IsSpecified, Value);
    public static bool operator ==(OptionalField<T> left, OptionalField<T> right) => left.Equals(right);
    public static bool operator !=(OptionalField<T> left, OptionalField<T> right) => !left.Equals(right);
}

public sealed class OptionalFieldConverterFactory : JsonConverterFactory
{
    /// <summary>
    /// Converters handed out by CreateConverter; an OptionalField&lt;T&gt; not registered with
    /// Register&lt;T&gt; gets its converter made on first use.
    /// </summary>
    private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, JsonConverter> Converters = new()
    {
        [typeof(OptionalField<bool?>)] = new OptionalFieldConverter<bool?>(),
        [typeof(OptionalField<double?>)] = new OptionalFieldConverter<double?>(),
        [typeof(OptionalField<int?>)] = new OptionalFieldConverter<int?>(),
        [typeof(OptionalField<string?>)] = new OptionalFieldConverter<string?>(),
        [typeof(OptionalField<string[]>)] = new OptionalFieldConverter<string[]>(),
        [typeof(OptionalField<AutomationRawJson>)] = new OptionalFieldConverter<AutomationRawJson>(),
    };

    /// <summary>
    /// TryAdd keeps any converter already stored for the type, so registering twice, or registering
    /// a prefilled type, changes nothing.
    /// </summary>
    public static void Register<T>() =>
        Converters.TryAdd(typeof(OptionalField<T>), new OptionalFieldConverter<T>());

    public override bool CanConvert(Type typeToConvert) =>
        typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(OptionalField<>);

    /// <summary>
    /// Types not in the table get a converter built by reflection on first request; GetOrAdd stores
    /// one instance per type, though the lambda may run more than once under concurrent first use.
    /// </summary>
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        Converters.GetOrAdd(typeToConvert, type => (JsonConverter)Activator.CreateInstance(typeof(OptionalFieldConverter<>).MakeGenericType(type.GetGenericArguments()))!);

    private sealed class OptionalFieldConverter<T> : JsonConverter<OptionalField<T>>
    {
        /// <summary>
        /// A JSON null reaches Read and gives Present(null) instead of leaving the field
        /// Unspecified; this is how an explicit null stays distinct from absence.
        /// </summary>
        public override bool HandleNull => true;

        public override OptionalField<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            OptionalField<T>.Present(JsonSerializer.Deserialize<T>(ref reader, (System.Text.Json.Serialization.Metadata.JsonTypeInfo<T>)options.GetTypeInfo(typeof(T)))!);

        public override void Write(Utf8JsonWriter writer, OptionalField<T> value, JsonSerializerOptions options)
        {
            // Absent and null both write a null token; to drop the property entirely, the owning
            // record needs JsonIgnore WhenWritingDefault, as Result has.
            if (!value.IsSpecified || value.Value is null)
            {
                writer.WriteNullValue();
                return;
            }

            JsonSerializer.Serialize(writer, value.Value, (System.Text.Json.Serialization.Metadata.JsonTypeInfo<T>)options.GetTypeInfo(typeof(T)));
        }
    }
}

/// <summary>
/// Result is omitted only while Unspecified and Error only while null, so Failure writes no result
/// key and the Success factories write no error key.
/// </summary>
public sealed record AutomationEnvelope(
    bool Ok,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    OptionalField<AutomationRawJson> Result = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    AutomationEnvelopeError? Error = null)
{
    /// <summary>
    /// A success with no value still sends an explicit {} result rather than omitting the field.
    /// </summary>
    public static AutomationEnvelope Success() =>
        new(true, OptionalField<AutomationRawJson>.Present(AutomationRawJson.EmptyObject));

    /// <summary>
    /// A null result puts "result":null on the wire, because Present with the Null literal is not
    /// the default field.
    /// </summary>
    public static AutomationEnvelope Success<T>(T result) =>
        new(true, OptionalField<AutomationRawJson>.Present(AutomationRawJson.FromValue(result)));

    public static AutomationEnvelope SuccessRaw(AutomationRawJson result) =>
        new(true, OptionalField<AutomationRawJson>.Present(result));

    public static AutomationEnvelope Failure(string code, string message, AutomationRawJson? details = null) =>
        new(false, Error: new AutomationEnvelopeError(code, message, details));

    /// <summary>
    /// A rejection by AutomationJson.IsJsonObject and a null deserialization result both throw the
    /// same JsonException text.
    /// </summary>
    public static AutomationEnvelope Parse(ReadOnlySpan<byte> utf8) =>
        AutomationJson.IsJsonObject(utf8)
            ? AutomationJson.Deserialize<AutomationEnvelope>(utf8)
              ?? throw new JsonException("Core sent a non-object automation response.")
            : throw new JsonException("Core sent a non-object automation response.");

    public static AutomationEnvelope Parse(string json) =>
        Parse(System.Text.Encoding.UTF8.GetBytes(json));
}

/// <summary>Push message emitted by the native automation callback.</summary>
public readonly record struct AutomationCoreEvent(string Type, ReadOnlyMemory<byte> Utf8)
{
    public T Deserialize<T>() =>
        Utf8.IsEmpty ? default! : AutomationJson.Deserialize<T>(Utf8.Span)!;

    /// <summary>
    /// Reads only the top level: each property value is either taken as the type string or skipped
    /// whole, so a nested "type" key is never seen.
    /// </summary>
    public static AutomationCoreEvent Parse(byte[] utf8)
    {
        var reader = new Utf8JsonReader(utf8);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
            throw new JsonException("Core sent a non-object automation response.");

        string? type = null;
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            // ValueTextEquals compares the unescaped name, so an escaped spelling of type still
            // matches.
            var isType = reader.ValueTextEquals("type"u8);
            if (!reader.Read()) throw new JsonException("Unexpected end of automation event.");
            // With several string "type" properties the last one wins; a non-string type value is
            // skipped and leaves type unchanged.
            if (isType && reader.TokenType == JsonTokenType.String) type = reader.GetString();
            else reader.Skip();
        }

        // A message with no string type gives an event whose Type is null; Utf8 holds the whole
        // message, including the type property.
        return new AutomationCoreEvent(type!, utf8);
    }

    /// <summary>
    /// Only the value is serialized; type travels beside it and is not written into the bytes.
    /// </summary>
    public static AutomationCoreEvent FromValue<T>(string type, T value) =>
        new(type, AutomationJson.SerializeToUtf8Bytes(value));

    public static AutomationCoreEvent FromJson(string json) =>
        Parse(System.Text.Encoding.UTF8.GetBytes(json));
}
