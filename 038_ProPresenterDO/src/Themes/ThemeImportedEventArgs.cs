/*
 * Event data that carries one imported theme model, set in the constructor and exposed read-only.
 */
using System;

namespace ProPresenter.DO.Themes
{
    public class ThemeImportedEventArgs : EventArgs
    {
        public ThemeImportedEventArgs(ImportedThemeModel importedThemeModel)
        {
            ImportedThemeModel = importedThemeModel;
        }

        public ImportedThemeModel ImportedThemeModel { get; }
    }
}
