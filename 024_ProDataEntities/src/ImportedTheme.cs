/*
 * Maps an ImportedThemes table row holding an imported theme's name, its import time, and whether
 * the user has acknowledged the import or viewed its details.
 */
using Pro.Data.SQLite;

namespace Pro.Data.Entities
{
    [Table("ImportedThemes")]
    public class ImportedTheme : EntityBase<ImportedTheme>
    {
        public DateTime DateImported { get; set; }
        public string ThemeName { get; set; } = string.Empty;
        public bool UserAcknowledgedImportIndicator { get; set; }
        public bool HasUserViewedThemeDetails { get; set; }
    }
}
