using System.Buffers;
using System.Text.Json;

namespace Pro.CoreApplication.Automation;

/// <summary>
/// Native-owned, write-time semantic answers to automation queries.
///
/// Callback authors compose existing core-owned operations and then ask the native
/// component to write the affirmative or negative branch of an automation-wide
/// invariant. The variants encode that answer directly; core callback code receives
/// opaque bytes and must not resolve names, numeric tags, or state-field policies.
/// </summary>
public interface IAutomationNativeAnswer
{
    void WriteMembers(Utf8JsonWriter writer);
}

public static class AutomationNativeAnswers
{
    /// <summary>
    /// Answer members come first and call_id is appended last, so an answer must not write call_id
    /// itself, or the object holds it twice.
    /// </summary>
    public static byte[] Encode(IAutomationNativeAnswer answer, ulong callId)
    {
        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
        {
            writer.WriteStartObject();
            answer.WriteMembers(writer);
            writer.WriteNumber("call_id", callId);
            writer.WriteEndObject();
        }

        return buffer.WrittenSpan.ToArray();
    }

    public static IAutomationNativeAnswer Internal(string message) =>
        new InternalAnswer(message);

    /// <summary>
    /// The result is true only if the first object-valued "result" has a non-null job_id and status
    /// "running". For example, {"result":{"job_id":7,"status":"running"}} is true, but a null
    /// job_id is false. Non-object results are skipped and scanning continues.
    /// </summary>
    public static bool DescribesRunningJob(ReadOnlySpan<byte> answer)
    {
        var reader = new Utf8JsonReader(answer);
        reader.Read();
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var isResult = reader.ValueTextEquals("result"u8);
            reader.Read();
            if (!isResult || reader.TokenType != JsonTokenType.StartObject)
            {
                reader.Skip();
                continue;
            }

            var hasIdentity = false;
            var hasRunningStatus = false;
            while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
            {
                var isIdentity = reader.ValueTextEquals("job_id"u8);
                var isStatus = reader.ValueTextEquals("status"u8);
                reader.Read();
                hasIdentity |= isIdentity && reader.TokenType != JsonTokenType.Null;
                hasRunningStatus |= isStatus
                    && reader.TokenType == JsonTokenType.String
                    && reader.ValueTextEquals("running"u8);
                // Skip moves past nested objects and arrays, so job_id or status inside them are
                // not counted.
                reader.Skip();
            }

            return hasIdentity && hasRunningStatus;
        }

        return false;
    }

    private sealed class InternalAnswer(string message) : IAutomationNativeAnswer
    {
        public void WriteMembers(Utf8JsonWriter writer)
        {
            // This mirrors the shape of AutomationEnvelope.Failure with code "internal". Encode
            // then appends call_id.
            writer.WriteBoolean("ok", false);
            writer.WriteStartObject("error");
            writer.WriteString("code", "internal");
            writer.WriteString("message", message);
            writer.WriteEndObject();
        }
    }
}
