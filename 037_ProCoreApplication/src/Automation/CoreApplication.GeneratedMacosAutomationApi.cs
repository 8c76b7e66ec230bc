/*
 * Decodes one JSON automation message from raw UTF-8 bytes into an immutable call record with a
 * forward-only Utf8JsonReader. ReadCallId looks only for the call identifier, while Parse walks
 * every top-level property, rebuilding the record for each known key and skipping unknown ones.
 * Both rely on ReadStartObject and ReadProperty, which leave the reader on each property's value.
 * A nested undo object is read in place by AutomationUndoRequest.Read, which stops on that
 * object's closing brace so the outer loop can continue.
 */
using System;
using System.Text.Json;
using Pro.CoreApplication;
using Pro.CoreApplication.Automation;

namespace Pro.CoreApplication.Automation;

public sealed record AutomationNativeCall
{
    /// <summary>
    /// Default for Arguments, so a parsed call with absent, null or non-object args carries an
    /// empty object rather than no bytes.
    /// </summary>
    private static readonly byte[] EmptyObject = "{}"u8.ToArray();

    public ulong? CallId { get; init; }

    public string? Kind { get; init; }

    public string? Operation { get; init; }

    public string? Action { get; init; }

    public bool Network { get; init; }

    public string? Caller { get; init; }

    public string? Client { get; init; }

    public bool? DryRun { get; init; }

    public bool? RecordUndo { get; init; }

    public AutomationUndoRequest? Undo { get; init; }

    public string? ChangeId { get; init; }

    public bool Settle { get; init; }

    /// <summary>
    /// Raw bytes of the args object, braces included, sliced from the parsed buffer rather than
    /// decoded.
    /// </summary>
    public ReadOnlyMemory<byte> Arguments { get; init; } = EmptyObject;

    /// <summary>
    /// Every other value, including nested objects, is skipped undecoded; a repeated call_id keeps
    /// the last value.
    /// </summary>
    public static ulong? ReadCallId(ReadOnlyMemory<byte> data)
    {
        var reader = new Utf8JsonReader(data.Span);
        ReadStartObject(ref reader);
        ulong? callId = null;
        while (ReadProperty(ref reader) is { } name)
        {
            if (name == "call_id")
            {
                callId = reader.TokenType != JsonTokenType.Null ? reader.GetUInt64() : null;
            }
            else
            {
                reader.Skip();
            }
        }
        return callId;
    }

    public static AutomationNativeCall Parse(ReadOnlyMemory<byte> data)
    {
        var reader = new Utf8JsonReader(data.Span);
        ReadStartObject(ref reader);
        var result = new AutomationNativeCall();
        while (ReadProperty(ref reader) is { } name)
        {
            // Each key yields a new record through with, so a repeated key keeps its last value;
            // network and settle turn null into false, while dry_run and record_undo keep null.
            result = name switch
            {
                "call_id" => result with { CallId = reader.TokenType != JsonTokenType.Null ? reader.GetUInt64() : null },
                "kind" => result with { Kind = Text(ref reader) },
                "op" => result with { Operation = Text(ref reader) },
                "action" => result with { Action = Text(ref reader) },
                "network" => result with { Network = Flag(ref reader) ?? false },
                "caller" => result with { Caller = Text(ref reader) },
                "client" => result with { Client = Text(ref reader) },
                "dry_run" => result with { DryRun = Flag(ref reader) },
                "record_undo" => result with { RecordUndo = Flag(ref reader) },
                "undo" => result with { Undo = AutomationUndoRequest.Read(ref reader) },
                "change_id" => result with { ChangeId = Text(ref reader) },
                "settle" => result with { Settle = Flag(ref reader) ?? false },
                "args" => result with { Arguments = Value(ref reader, data) ?? EmptyObject },
                _ => Skip(ref reader, result)
            };
        }
        return result;
    }

    private static void ReadStartObject(ref Utf8JsonReader reader)
    {
        // Empty input and a message whose first token is not an object both throw JsonException.
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            throw new JsonException("Core sent a non-object automation message.");
        }
    }

    private static string? ReadProperty(ref Utf8JsonReader reader)
    {
        // Reads the next property name or the closing brace, so the previous value must already be
        // fully consumed.
        reader.Read();
        if (reader.TokenType == JsonTokenType.EndObject)
        {
            return null;
        }
        var name = reader.GetString()!;
        reader.Read();
        return name;
    }

    private static string? Text(ref Utf8JsonReader reader) =>
        reader.TokenType != JsonTokenType.Null ? reader.GetString() : null;

    private static bool? Flag(ref Utf8JsonReader reader) =>
        reader.TokenType != JsonTokenType.Null ? reader.GetBoolean() : null;

    private static ReadOnlyMemory<byte>? Value(ref Utf8JsonReader reader, ReadOnlyMemory<byte> data)
    {
        if (reader.TokenType != JsonTokenType.StartObject)
        {
            reader.Skip();
            return null;
        }
        // For {"args":{"a":1}} the object starts at index 8 and Skip leaves BytesConsumed at 15,
        // so the slice is {"a":1}, sharing data's memory.
        var start = checked((int)reader.TokenStartIndex);
        reader.Skip();
        return data[start..checked((int)reader.BytesConsumed)];
    }

    /// <summary>
    /// Lets the switch's fallback arm consume an unknown value and keep the record unchanged.
    /// </summary>
    private static AutomationNativeCall Skip(ref Utf8JsonReader reader, AutomationNativeCall call)
    {
        reader.Skip();
        return call;
    }
}

public sealed record AutomationUndoRequest(string? Title, string? By, string? Client)
{
    public static AutomationUndoRequest Read(ref Utf8JsonReader reader)
    {
        // A non-object undo value is skipped and yields null, so Undo stays null.
        if (reader.TokenType != JsonTokenType.StartObject)
        {
            reader.Skip();
            return null!;
        }
        string? title = null;
        string? by = null;
        string? client = null;
        // Ends on the object's closing brace, leaving the reader there for Parse's next
        // ReadProperty.
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var property = reader.GetString()!;
            reader.Read();
            // Only the three known names are read as strings, and a non-string value there throws;
            // Skip then steps over nested values and does nothing for scalars.
            var value = reader.TokenType == JsonTokenType.Null
                ? null
                : property is "title" or "by" or "client"
                    ? reader.GetString()
                    : null;
            reader.Skip();
            switch (property)
            {
                case "title":
                    title = value;
                    break;
                case "by":
                    by = value;
                    break;
                case "client":
                    client = value;
                    break;
            }
        }
        return new AutomationUndoRequest(title, by, client);
    }
}
