/*
 * Binds a keyed Loro map entry to an immutable array of uint values, converted element by element.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class UintArrayObservableProperty : ValueArrayObservableProperty<uint> {
  public UintArrayObservableProperty(string key, Loro.LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(
    key, 
    map,
    Deserialize,
    e => e.ToLoroValue(),
    scheduler,
    errorReporter,
    parent
  ) {}
  /// <summary>
  /// Each element is read as a long and then converted with ToUint.
  /// </summary>
  private static uint Deserialize(Loro.LoroValue value) => value.ToLong().ToUint();
}
