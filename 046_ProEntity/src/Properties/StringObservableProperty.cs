/*
 * Binds a keyed Loro map entry to a single string, read and written through the string value
 * extensions.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class StringObservableProperty : ValueObservableProperty<string> {
  public StringObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) : base(key, map, v => v.ToStringValue(), v => v.ToLoroValue(), scheduler, errorReporter, parent) {}
}
