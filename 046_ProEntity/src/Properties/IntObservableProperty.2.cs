/*
 * Stores an int under one key of a LoroMap, reading it as a long.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class IntObservableProperty : ValueObservableProperty<int>
{
  public IntObservableProperty(string key, LoroMap map) : base(key, map, ToInt32, Pro.Entity.Extensions.IntExtensions.ToLoroValue)
  {
  }

  /// <summary>
  /// Reads the stored value as a long, then converts it with ToInt.
  /// </summary>
  private static int ToInt32(LoroValue value) => value.ToLong().ToInt();
}
