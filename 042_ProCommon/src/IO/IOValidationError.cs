/*
 * Validate's outcomes; InvalidTrailingCharacter is an alias sharing InvalidTrailing's value.
 */
namespace Pro.Common.IO {
    public enum IOValidationError {
        None,
        Blank,
        InvalidCharacters,
        ReservedWord,
        InvalidTrailing,
        InvalidTrailingCharacter = InvalidTrailing,
        DirectoryMissing,
        LongPath,
        AlreadyExists,
    }
}
