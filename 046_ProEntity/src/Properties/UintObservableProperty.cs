/*
 * Binds a keyed Loro map entry to a single uint value.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class UintObservableProperty : ValueObservableProperty<uint> {
  public UintObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(key, map, Deserialize, e => e.ToLoroValue(), scheduler, errorReporter, parent) {
  }
  /// <summary>
  /// Reads the stored value as a long and converts it with ToUint.
  /// </summary>
  private static uint Deserialize(LoroValue value) => value.ToLong().ToUint();
}
