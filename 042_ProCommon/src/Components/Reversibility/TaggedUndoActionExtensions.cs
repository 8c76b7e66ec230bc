/*
 * Turns an enum tag into a TaggedUndoAction; the consecutive, auto-finalize and save-relevant
 * flags all default to true.
 */
namespace Pro.Common.Components.Reversibility;

public static class TaggedUndoActionExtensions
{
    public static TaggedUndoAction<T> ToAction<T>(this T tag, bool consecutive = true, bool autoFinalize = true, bool isSaveRelevant = true) where T : struct, Enum
        => new(tag, consecutive, autoFinalize, isSaveRelevant);
}
