/*
 * Supplies default delimiters, each a symbol padded by two spaces; every access builds a new
 * array.
 */
# nullable enable
namespace Pro.Text;

public static class Delimiters
{
    #region Public Static Properties

    public static string[] Default => ["  •  ", "  ◦  ", "  ◆  ", "  ◇  ", "  ★  ", "  ☆  ", "  ✦  ", "  ✧  ", "  ✪  ", "  ❋  "];

    #endregion
}
