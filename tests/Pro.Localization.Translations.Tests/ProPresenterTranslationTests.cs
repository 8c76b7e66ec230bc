/*
 * Checks how ProPresenterTranslation picks a language. The culture's language is used whatever its
 * region. An untranslated language, or a key missing from a language, falls back to English. With
 * no culture, the getter returns the key's name.
 */
using System.Globalization;
using Pro.Localization.Translations;

namespace Pro.Localization.Translations.Tests;

public class ProPresenterTranslationTests
{
    [Fact]
    public void SelectsTheCultureLanguageAndFallsBackToEnglish()
    {
        Assert.Equal("Einstellungen", new ProPresenterTranslation(new CultureInfo("de-AT")).Get_MAIN_MENU_APPLICATION_SETTINGS_title());
        Assert.Equal("Settings", new ProPresenterTranslation(new CultureInfo("it-IT")).Get_MAIN_MENU_APPLICATION_SETTINGS_title());
        Assert.Equal("MAIN_MENU_APPLICATION_SETTINGS_title", new ProPresenterTranslation().Get_MAIN_MENU_APPLICATION_SETTINGS_title());
    }

    [Fact]
    public void AKeyALanguageLacksFallsBackToEnglish()
    {
        var english = new ProPresenterTranslation(new CultureInfo("en-US")).Get_ACTION_TYPE_DOCUMENT_title();
        Assert.NotEqual("ACTION_TYPE_DOCUMENT_title", english);
        // cs-CZ must return the same text as English for a key its own table lacks.
        Assert.Equal(english, new ProPresenterTranslation(new CultureInfo("cs-CZ")).Get_ACTION_TYPE_DOCUMENT_title());
    }
}
