/*
 * Stores a bool under one key of a LoroMap, converting with ToBool and BoolExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class BoolObservableProperty : ValueObservableProperty<bool>
{
    public BoolObservableProperty(string key, LoroMap map) : base(key, map, ToBool, Pro.Entity.Extensions.BoolExtensions.ToLoroValue) {}
}
