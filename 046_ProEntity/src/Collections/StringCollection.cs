/*
 * Keeps a string collection under one key of a Loro map, giving the base collection two static
 * converters between .NET strings and Loro values.
 */
using Pro.Common.ErrorReporting;
using Pro.Loro;

namespace Pro.Entity.Collections;

using Pro.Entity.Extensions;

internal sealed class StringCollection(
    LoroMap containingMap,
    string key,
    IEntityScheduler scheduler,
    IErrorReporter errorReporter,
    IParent? parent = null) : ValueCollection<string>(
    containingMap,
    key,
    Serialize,
    Deserialize,
    scheduler,
    errorReporter,
    parent)
{
    private static LoroValue Serialize(string value) => value.ToLoroValue();

    /// <summary>
    /// Turns a stored Loro entry back into a .NET string for the base collection.
    /// </summary>
    private static string Deserialize(ValueOrContainer value) => value.ToStringValue();
}
