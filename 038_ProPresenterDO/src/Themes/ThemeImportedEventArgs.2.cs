/*
 * Carries the imported theme model, which may be null, to theme-import event handlers.
 */
using System;

namespace ProPresenter.DO.Themes;

public class ThemeImportedEventArgs : EventArgs {
    public ImportedThemeModel? ImportedThemeModel { get; }

    public ThemeImportedEventArgs(ImportedThemeModel? importedThemeModel) {
        ImportedThemeModel = importedThemeModel;
    }
}
