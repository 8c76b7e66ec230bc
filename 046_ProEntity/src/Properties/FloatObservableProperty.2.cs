/*
 * Stores a float under one key of a LoroMap, reading it as a double and narrowing it.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class FloatObservableProperty : ValueObservableProperty<float>
{
  public FloatObservableProperty(string key, LoroMap map) : base(key, map, ToFloat, Pro.Entity.Extensions.FloatExtensions.ToLoroValue)
  {
  }

  /// <summary>
  /// Reads the stored value as a double, then converts it with ToFloat.
  /// </summary>
  private static float ToFloat(LoroValue value) => value.ToDouble().ToFloat();
}
