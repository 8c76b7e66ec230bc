/*
 * Holds either a typed value or an AutomationError. Implicit conversions let a method simply
 * return a T or an error. ToResult turns it into the untyped AutomationResult, serializing the
 * value with the given metadata. A default instance has no error and so counts as a success with a
 * default value.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pro.CoreApplication.Automation;
namespace ProPresenter.Controller.Automation;

public readonly struct AutomationResult<T>
{
  private readonly T? _value;
  private readonly AutomationError? _error;

  private AutomationResult(T? value,
    AutomationError? error)
  {
    _value = value;
    _error = error;
  }

  public bool IsSuccess => _error is null;

  public static implicit operator AutomationResult<T>(T value)
  {
    return new AutomationResult<T>(value, null);
  }

  public static implicit operator AutomationResult<T>(
    AutomationError error)
  {
    return new AutomationResult<T>(default, error);
  }

  public AutomationResult ToResult(
    JsonTypeInfo<T> typeInfo)
  {
    // A present error always wins, and the value is then ignored.
    return _error is not null
      ? AutomationResult.Failure(_error)
      : AutomationResult.Success(
        AutomationPayload.Of(_value!, typeInfo));
  }
}
