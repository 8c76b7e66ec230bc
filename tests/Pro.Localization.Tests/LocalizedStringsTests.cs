/*
 * Tests LocalizedStrings, which loads one language's string tables from <language>.lproj folders
 * under a root and answers lookups through Get. The first test builds English and German tables by
 * hand, and the second loads the tables that Export.Program.Write produces. Loaded state is
 * static, so each load is paired with Unload. The finally blocks unload again before deleting the
 * folders.
 */
using System.Globalization;
using Pro.Localization;

namespace Pro.Localization.Tests;

public class LocalizedStringsTests
{
    /// <summary>
    /// Creates a unique folder under the temp path. The English table holds HELLO and BYE, and the
    /// German one holds only HELLO, so BYE can show the fallback.
    /// </summary>
    private static string MakeRoot()
    {
        var root = Path.Combine(Path.GetTempPath(), "loc-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "en.lproj"));
        Directory.CreateDirectory(Path.Combine(root, "de.lproj"));
        File.WriteAllText(Path.Combine(root, "en.lproj", "Localizable.strings"),
            "/* greeting */\n\"HELLO\" = \"Hello\";\n\"BYE\" = \"Goodbye, %@\";\n");
        File.WriteAllText(Path.Combine(root, "de.lproj", "Localizable.strings"), "\"HELLO\" = \"Hallo\";\n");
        return root;
    }

    [Fact]
    public void LooksUpInTwoLanguagesWithEnglishFallback()
    {
        var root = MakeRoot();
        try
        {
            Assert.True(LocalizedStrings.Load(root, new CultureInfo("de-DE"), out _));
            Assert.Equal("Hallo", LocalizedStrings.Get("HELLO"));
            // BYE is missing from the German table and comes from English. With no arguments, the
            // %@ placeholder stays as written.
            Assert.Equal("Goodbye, %@", LocalizedStrings.Get("BYE"));
            // Loading de-DE reports the language-only culture de, the name of the folder that was
            // used.
            Assert.Equal("de", LocalizedStrings.LoadedCulture?.Name);
            // A key that no table holds comes back unchanged.
            Assert.Equal("MISSING_KEY", LocalizedStrings.Get("MISSING_KEY"));
            LocalizedStrings.Unload();

            Assert.True(LocalizedStrings.Load(root, new CultureInfo("en-US"), out _));
            Assert.Equal("Hello", LocalizedStrings.Get("HELLO"));
        }
        finally
        {
            LocalizedStrings.Unload();
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void LoadsTheTablesWrittenFromTheTranslationsForEnglishAndGerman()
    {
        var folder = Path.Combine(Path.GetTempPath(), "loc-" + Guid.NewGuid().ToString("N"));
        // Writes the exported tables into resources/Localizations under the folder, which is the
        // root used below.
        Pro.Localization.Export.Program.Write(folder);
        var root = Path.Combine(folder, "resources", "Localizations");
        try
        {
            Assert.True(LocalizedStrings.Load(root, new CultureInfo("en-US"), out _));
            Assert.Equal("Settings", LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_title"));
            // The argument 2 is formatted into the entry's placeholder, giving Pro Channel 2.
            Assert.Equal("Pro Channel 2", LocalizedStrings.Get("AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label", 2));
            LocalizedStrings.Unload();

            Assert.True(LocalizedStrings.Load(root, new CultureInfo("de-DE"), out _));
            Assert.Equal("Einstellungen", LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_title"));
            Assert.Equal("Pro-Kanal 2", LocalizedStrings.Get("AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label", 2));
        }
        finally
        {
            LocalizedStrings.Unload();
            Directory.Delete(folder, true);
        }
    }
}
