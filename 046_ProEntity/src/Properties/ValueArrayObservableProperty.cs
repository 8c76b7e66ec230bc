/*
 * Adapts the single-value property to an immutable array: the stored list is mapped element by
 * element through the given converters in both directions.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class ValueArrayObservableProperty<T>(string key, LoroMap map, Func<LoroValue, T> deserializeElement, Func<T, LoroValue> serializeElement, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent) : ValueObservableProperty<ImmutableArray<T>>(
  key, 
  map,
  value => Deserialize(value, deserializeElement),
  value => value.Select(serializeElement).ToLoroValue(),
  scheduler, 
  errorReporter,
  parent
) {
  public override string ToString() => $"[{string.Join(", ", Current)}]";
  /// <summary>
  /// Compares the two arrays element by element, in order.
  /// </summary>
  protected override bool ValueEquals(ImmutableArray<T> a, ImmutableArray<T> b) => a.SequenceEqual(b);
  /// <summary>
  /// A stored value that is not a list reads as an empty array; for example, a Null value gives [].
  /// </summary>
  private static ImmutableArray<T> Deserialize(LoroValue value, Func<LoroValue, T> deserializeElement) => value is LoroValue.List l ? l.Value.Select(v => deserializeElement(v)).ToImmutableArray() : [];
}
