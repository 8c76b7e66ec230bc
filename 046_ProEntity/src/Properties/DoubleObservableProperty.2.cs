namespace Pro.Entity.Properties;

using Loro;
using Extensions;

/// <summary>
/// Double stored as a single document value.
/// </summary>
internal class DoubleObservableProperty : ValueObservableProperty<double>
{
  public DoubleObservableProperty(string key, LoroMap map) : base(key, map, ToDouble, Pro.Entity.Extensions.DoubleExtensions.ToLoroValue)
  {
  }
}
