/*
 * Starts theme imports for one path or many, each call building a fresh import process from the
 * factory and starting it immediately.
 */
using System.Collections.Generic;

namespace ProPresenter.DO;

public interface IThemeImportService
{
    void ImportTheme(string fullThemeFilePath);
    void ImportThemes(IEnumerable<string> themesFullFilePaths);
}

public class ThemeImportService : IThemeImportService
{
    private readonly IThemeImportProcessFactory _themeImportFactory;

    public ThemeImportService(IThemeImportProcessFactory themeImportFactory)
    {
        _themeImportFactory = themeImportFactory;
    }

    public void ImportTheme(string fullThemeFilePath)
        => _themeImportFactory.ConstructImportProcess(new List<string> { fullThemeFilePath }).StartImport();

    public void ImportThemes(IEnumerable<string> themesFullFilePaths)
        => _themeImportFactory.ConstructImportProcess(themesFullFilePaths).StartImport();
}
