using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// A <see cref="ValueCollection{TValue}"/> of <see cref="byte"/> arrays, backed by a <see cref="LoroList"/>
/// of <see cref="LoroValue"/> binaries.
/// </summary>
internal sealed class BinaryCollection : ValueCollection<byte[]>
{
    /// <param name="containingMap">The <see cref="LoroMap"/> containing the entry appended to by this <see cref="BinaryCollection"/>.</param>
    /// <param name="key">The <see cref="string"/> key of this collection within its parent.</param>
    /// <param name="scheduler">The <see cref="IEntityScheduler"/> used to schedule asynchronous change notifications and subscription callbacks.</param>
    /// <param name="errorReporter">The <see cref="IErrorReporter"/> receiving errors raised while materializing items.</param>
    /// <param name="parent">The <see cref="IParent"/> used to resolve error locations up the tree; pass <c>null</c> at a document root.</param>
    public BinaryCollection(LoroMap containingMap, string key, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null)
        : base(containingMap, key, static value => Serialize(value), static value => Deserialize(value), scheduler, errorReporter, parent)
    {
    }

    /// <summary>
    /// Serializes a <see cref="byte"/> array value for storage.
    /// </summary>
    /// <param name="value">The array to serialize.</param>
    /// <returns>The resulting <see cref="LoroValue"/>.</returns>
    private static LoroValue Serialize(byte[] value) => value.ToLoroValue();

    /// <summary>
    /// Converts a stored <see cref="ValueOrContainer"/> value into its corresponding
    /// <see cref="byte"/> array.
    /// </summary>
    /// <param name="value">The stored value or container to convert.</param>
    /// <returns>The resulting <see cref="byte"/> array.</returns>
    private static byte[] Deserialize(ValueOrContainer? value) => value.ToByteArray();

    /// <inheritdoc/>
    // Content equality, not reference equality: array elements default to reference equality, so a
    // second full snapshot would otherwise read as a change.
    protected override bool Equal(IReadOnlyList<byte[]> a, IReadOnlyList<byte[]> b) =>
        a.SequenceBinaryEqual(b);
}
