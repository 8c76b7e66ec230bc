/*
 * Wraps a delayed JSON write, so a value is kept as a delegate and only turns into JSON when
 * WriteTo gets a Utf8JsonWriter. The factories build that delegate from a typed value with
 * serializer metadata, from raw UTF-8 JSON, from a JSON string, or from a caller's own writer
 * callback. Each WriteTo call runs the delegate again, so a captured value is serialized again
 * each time. ToString runs the same path into a memory buffer.
 */
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

public sealed class AutomationPayload
{
  private readonly Action<Utf8JsonWriter> _write;
  private AutomationPayload(Action<Utf8JsonWriter> write)
  {
    _write = write;
  }

  /// <summary>
  /// Gets the metadata from AutomationJson.TypeInfo, then hands off to the overload below.
  /// </summary>
  public static AutomationPayload Of<T>(T value)
  {
    JsonTypeInfo<T> typeInfo =
      AutomationJson.TypeInfo<T>();
    return Of(value, typeInfo);
  }

  public static AutomationPayload Of<T>(T value,
    JsonTypeInfo<T> typeInfo)
  {
    // Only the non-generic JsonTypeInfo is captured, and the Serialize overload that takes it is
    // used.
    JsonTypeInfo untyped = typeInfo;
    return new AutomationPayload(writer =>
      JsonSerializer.Serialize(writer, value, untyped));
  }

  public static AutomationPayload Raw(
    AutomationRawJson raw)
  {
    // Empty raw JSON becomes a JSON null, so the slot it fills still holds a valid value.
    if (raw.IsEmpty)
    {
      return new AutomationPayload(writer =>
        writer.WriteNullValue());
    }

    return new AutomationPayload(
      writer => AutomationJsonText.Copy(
        raw.Utf8.Span,
        writer));
  }

  public static AutomationPayload Json(string json)
  {
    // The string is encoded to UTF-8 again on every write, not once when the payload is built.
    return new AutomationPayload(writer =>
      AutomationJsonText.Copy(
        System.Text.Encoding.UTF8.GetBytes(json),
        writer));
  }

  public static AutomationPayload Write(
    Action<Utf8JsonWriter> write)
  {
    return new AutomationPayload(write);
  }

  public void WriteTo(Utf8JsonWriter writer)
  {
    _write(writer);
  }

  public override string ToString()
  {
    var output = new System.Buffers.ArrayBufferWriter<byte>();
    // Disposing the writer flushes it, which must happen before WrittenSpan is read, or the text
    // may come out short.
    using (var writer = new Utf8JsonWriter(output))
      WriteTo(writer);
    return System.Text.Encoding.UTF8.GetString(output.WrittenSpan);
  }
}
