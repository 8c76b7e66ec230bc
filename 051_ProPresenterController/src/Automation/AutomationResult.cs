/*
 * Is the untyped answer of an automation call: either a payload, or an AutomationError.
 * WriteMembers writes only properties, so the caller must already have opened a JSON object. A
 * failure writes {"ok":false,"error":{"code":…,"message":…,"details":…}}, and a success writes
 * {"ok":true,"result":…}. A null payload or details is written as JSON null, so each key is always
 * present. A default instance counts as a success with a null result.
 */
using System.Text.Json;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

public readonly struct AutomationResult : IAutomationNativeAnswer
{
  private readonly AutomationPayload? _value;

  private AutomationResult(
    AutomationPayload? value,
    AutomationError? error)
  {
    _value = value;
    Error = error;
  }

  public AutomationError? Error { get; }

  public bool IsSuccess => Error is null;

  /// <summary>
  /// A null value is allowed and is written as "result": null.
  /// </summary>
  public static AutomationResult Success(
    AutomationPayload? value)
  {
    return new AutomationResult(value, null);
  }

  public static AutomationResult Failure(
    string code,
    string message,
    AutomationPayload? details = null)
  {
    return new AutomationResult(
      null,
      new AutomationError(code, message, details));
  }

  public static AutomationResult Failure(
    AutomationError error)
  {
    return new AutomationResult(null, error);
  }

  public void WriteMembers(Utf8JsonWriter writer)
  {
    AutomationError? error = Error;
    if (error is not null)
    {
      writer.WriteBoolean("ok", false);
      writer.WriteStartObject("error");
      writer.WriteString("code", error.Code);
      writer.WriteString("message", error.Message);
      writer.WritePropertyName("details");
      WriteValue(writer, error.Details);
      writer.WriteEndObject();
      return;
    }

    writer.WriteBoolean("ok", true);
    writer.WritePropertyName("result");
    WriteValue(writer, _value);
  }

  /// <summary>
  /// Writes a JSON null for a missing payload, so the property name written just before it always
  /// gets a value.
  /// </summary>
  private static void WriteValue(
    Utf8JsonWriter writer,
    AutomationPayload? value)
  {
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    value.WriteTo(writer);
  }
}
