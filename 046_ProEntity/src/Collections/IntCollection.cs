using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// A <see cref="ValueCollection{TValue}"/> of <see cref="int"/>, backed by a <see cref="LoroList"/> of <see cref="LoroValue"/> longs.
/// </summary>
/// <remarks>
/// Values are widened to <see cref="long"/> on the way in and narrowed back to an <see cref="int"/> on the way out; Loro has no
/// 32-bit integer type, so every whole number is stored as a 64-bit integer.
/// </remarks>
internal sealed class IntCollection : ValueCollection<int>
{
    /// <param name="containingMap">The <see cref="LoroMap"/> containing the entry appended to by this <see cref="IntCollection"/>.</param>
    /// <param name="key">The <see cref="string"/> key of this collection within its parent.</param>
    /// <param name="scheduler">The <see cref="IEntityScheduler"/> used to schedule asynchronous change notifications and subscription callbacks.</param>
    /// <param name="errorReporter">The <see cref="IErrorReporter"/> receiving errors raised while materializing items.</param>
    /// <param name="parent">The <see cref="IParent"/> used to resolve error locations up the tree.</param>
    public IntCollection(LoroMap containingMap, string key, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null)
        : base(containingMap, key, static value => Serialize(value), static value => Deserialize(value), scheduler, errorReporter, parent)
    {
    }

    /// <summary>
    /// Serializes an <see cref="int"/> value as a <see cref="LoroValue"/> long.
    /// </summary>
    /// <param name="value">The value to serialize; widened to a <see cref="long"/>.</param>
    /// <returns>The resulting <see cref="LoroValue"/>.</returns>
    private static LoroValue Serialize(int value) => ((long)value).ToLoroValue();

    /// <summary>
    /// Converts a stored <see cref="ValueOrContainer"/> value into its corresponding <see cref="int"/>.
    /// </summary>
    /// <param name="value">The stored value or container to convert.</param>
    /// <returns>The resulting <see cref="int"/>.</returns>
    private static int Deserialize(ValueOrContainer? value) => (int)value.ToLong();
}
