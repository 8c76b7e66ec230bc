/*
 * Binds a keyed Loro map entry to an immutable string array, converting each element with the
 * string value extensions.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class StringArrayObservableProperty : ValueArrayObservableProperty<string> {
  public StringArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(key, map, v => v.ToStringValue(), v => v.ToLoroValue(), scheduler, errorReporter, parent) {}
}
