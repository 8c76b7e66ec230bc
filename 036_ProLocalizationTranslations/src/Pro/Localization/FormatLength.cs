/*
 * Names format lengths, numbered from None at 0 up to Full at 4.
 */
namespace Pro.Localization;

public enum FormatLength
{
    None = 0,
    Short = 1,
    Medium = 2,
    Long = 3,
    Full = 4,
}
