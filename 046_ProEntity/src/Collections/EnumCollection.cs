using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// A <see cref="ValueCollection{TValue}"/> of a user-defined <see cref="Enum"/> <typeparamref name="T"/>,
/// backed by a <see cref="LoroList"/> of <see cref="LoroValue"/> values.
/// </summary>
/// <typeparam name="T">The enum type held by this <see cref="EnumCollection{T}"/>.</typeparam>
internal sealed class EnumCollection<T> : ValueCollection<T> where T : struct, Enum
{
    /// <param name="containingMap">The <see cref="LoroMap"/> containing the entry appended to by this <see cref="EnumCollection{T}"/>.</param>
    /// <param name="key">The <see cref="string"/> key of this collection within its parent.</param>
    /// <param name="scheduler">The <see cref="IEntityScheduler"/> used to schedule asynchronous change notifications and subscription callbacks.</param>
    /// <param name="errorReporter">The <see cref="IErrorReporter"/> receiving errors raised while materializing items.</param>
    /// <param name="parent">The <see cref="IParent"/> used to resolve error locations up the tree; pass <c>null</c> at a document root.</param>
    public EnumCollection(LoroMap containingMap, string key, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null)
        : base(containingMap, key, static value => Serialize(value), static value => Deserialize(value), scheduler, errorReporter, parent)
    {
    }

    /// <summary>
    /// Serializes an enum value for storage.
    /// </summary>
    /// <param name="value">The enum value to serialize.</param>
    /// <returns>The resulting <see cref="LoroValue"/>.</returns>
    private static LoroValue Serialize(T value) => value.ToLoroValue();

    /// <summary>
    /// Converts a stored <see cref="ValueOrContainer"/> value into its corresponding enum value.
    /// </summary>
    /// <param name="value">The stored value or container to convert.</param>
    /// <returns>The resulting enum value of <typeparamref name="T"/>.</returns>
    private static T Deserialize(ValueOrContainer? value) => value.ToEnum<T>();
}
