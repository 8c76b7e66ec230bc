/*
 * Binds a keyed Loro map entry to an immutable array of ulong values, converted element by
 * element.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class ULongArrayObservableProperty : ValueArrayObservableProperty<ulong> {
  public ULongArrayObservableProperty(string key, Loro.LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(
    key, 
    map, 
    Deserialize, 
    e => e.ToLoroValue(), 
    scheduler, 
    errorReporter,
    parent
  ) {}
  /// <summary>
  /// Each element is read back as a long first, then converted with ToUlong.
  /// </summary>
  private static ulong Deserialize(Loro.LoroValue value) => value.ToLong().ToUlong();
}
