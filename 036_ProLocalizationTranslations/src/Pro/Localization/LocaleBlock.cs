/*
 * Reads one block's strings from locales/<language>/<block>.locale through StoreBase, with
 * case-sensitive keys and createIfMissing set to false.
 */
using System.IO;
using Pro.Common.DataStore;

namespace Pro.Localization
{
    internal class LocaleBlock : StoreBase
    {
        private const string LocalesFolder = "locales";
        private const string LocaleExtension = ".locale";

        public LocaleBlock(string blockID, string languageID) :
            base(Path.Combine(LocalesFolder, languageID, $"{blockID}{LocaleExtension}"), createIfMissing: false, isCaseSensitive: true)
        {

        }

        public string GetString(string key)
        {
            // A missing key yields the null default, which StringBlock takes as its cue to fall
            // back.
            return GetValue<string>(key, null);
        }
    }
}
