/*
 * Binds a keyed Loro map entry to a single ulong value.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class ULongObservableProperty : ValueObservableProperty<ulong> {
  public ULongObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(key, map, Deserialize, e => e.ToLoroValue(), scheduler, errorReporter, parent) {
  }
  /// <summary>
  /// The stored value is read as a long, then converted with ToUlong, as in the array variant.
  /// </summary>
  private static ulong Deserialize(LoroValue value) => value.ToLong().ToUlong();
}
