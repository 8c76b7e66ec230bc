/*
 * Stores a nullable float under one key of a LoroMap, reading it as a nullable double.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class OptionalFloatObservableProperty : ValueObservableProperty<float?>
{
  public OptionalFloatObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, Pro.Entity.Extensions.FloatExtensions.ToLoroValue) { }

  /// <summary>
  /// A null double stays null; otherwise the double is narrowed with ToFloat.
  /// </summary>
  public static float? Deserialize(LoroValue value)
  {
    var v = value.ToNullableDouble();
    return v == null ? null : v.Value.ToFloat();
  }
}
