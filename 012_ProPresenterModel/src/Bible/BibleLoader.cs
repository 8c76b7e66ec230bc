/*
 * Keeps one shared, observable list of Bible modules built from .db3 and .zip files in the common
 * Bibles folder. The static constructor runs once, before first use. It asks the registration
 * client for free Bible names and the user's licenses, then loads each file whose base name is
 * free or licensed. BibleAdded and BibleRemoved later change the list without any license check.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using ProPresenter.Common;
using ProPresenter.Model.Bible.Formats;

namespace ProPresenter.Model.Bible
{
    public static class BibleLoader
    {
        private static ObservableCollection<BibleBase> _loadedBibles;
        public static ObservableCollection<BibleBase> LoadedBibles { get { return _loadedBibles; } }

        static BibleLoader()
        {
            _loadedBibles = new ObservableCollection<BibleBase>();

            string BibleDir = GarroNexDataFolders.Instance.CommonBiblesPath;

            var commonBibles = Directory.EnumerateFiles(BibleDir).
                Where(f => f.ToLower().EndsWith("db3") || f.ToLower().EndsWith("zip")).
                Select(f => Path.GetFileName(f));

            string freeBibles = RegistrationClient.GetFreeBibles();

            // Takes the bible_name value of each item in the returned JSON array; the query is
            // lazy and runs again for every file.
            var licenseFeeds = JToken.Parse(freeBibles).Values<string>("bible_name");

            var bibleLicenses = RegistrationClient.BibleRegistration;

            foreach (string bibleFile in commonBibles)
            {
                string bibleName = Path.GetFileNameWithoutExtension(bibleFile);

                bool isFreeBible = licenseFeeds.Any(b => b.Equals(bibleName, StringComparison.OrdinalIgnoreCase));

                bool isValidBible = false;

                // The NIV 1984 file is also admitted by a license named New International Version
                // (2011 Version) with abbreviation NIV, which is tried only when no direct name
                // match exists.
                bool is2011NIV = bibleName.Equals("New International Version 1984", StringComparison.OrdinalIgnoreCase);

                // Without a license list, only the free names can admit a file.
                if (bibleLicenses != null)
                {
                    isValidBible = bibleLicenses.Any(b => b.BibleName.Equals(bibleName, StringComparison.OrdinalIgnoreCase));
                }

                if (!isValidBible)
                {
                    if (is2011NIV && bibleLicenses != null)
                    {
                        isValidBible = bibleLicenses.Any(b => b.BibleName.Equals("New International Version (2011 Version)", StringComparison.OrdinalIgnoreCase) && b.BibleAbbreviation.Equals("NIV", StringComparison.OrdinalIgnoreCase));
                    }
                }


                if (isFreeBible || isValidBible)
                {
                    // Load the Bibles here
                    if (bibleFile.ToLower().EndsWith("db3"))
                    {
                        _loadedBibles.Add(new DB3Bible(bibleName, Path.Combine(BibleDir, bibleFile)));
                    }
                    else if (bibleFile.ToLower().EndsWith("zip"))
                    {
                        // A zip is loaded only if a folder named after it already exists, and
                        // USXBible is given that folder, not the zip.
                        if (Directory.Exists(Path.Combine(BibleDir, bibleName)))
                            _loadedBibles.Add(new USXBible(bibleName, Path.Combine(BibleDir, bibleName)));
                    }
                }
            }
        }

        public static void BibleRemoved(string bibleName)
        {
            // When no Filename matches, Remove receives null and the collection is unchanged.
            _loadedBibles.Remove(_loadedBibles.FirstOrDefault(b => b.Filename.Equals(bibleName, StringComparison.OrdinalIgnoreCase)));
        }

        public static void BibleAdded(string bibleName)
        {
            string BibleDir = GarroNexDataFolders.Instance.CommonBiblesPath;
            // Takes the first db3 or zip file whose name starts with bibleName, in directory
            // enumeration order.
            var downloadedBible = Directory.EnumerateFiles(BibleDir).
                Select(f => Path.GetFileName(f)).
                Where(f => 
                    f.StartsWith(bibleName, StringComparison.OrdinalIgnoreCase) && 
                    (f.ToLower().EndsWith("db3") || f.ToLower().EndsWith("zip"))
                ).
                FirstOrDefault();

            if (string.IsNullOrWhiteSpace(downloadedBible))
            {
                return;
            }

            // The found file's base name replaces bibleName and, for a zip, also names the folder
            // the module reads.
            bibleName = Path.GetFileNameWithoutExtension(downloadedBible);

            BibleBase bible = null;

            // Constructor errors are swallowed, which leaves bible null so nothing is added;
            // unlike the startup scan, a zip's folder is not checked first.
            try
            {
                if (downloadedBible.ToLower().EndsWith("db3"))
                {
                    bible = new DB3Bible(bibleName, Path.Combine(BibleDir, downloadedBible));
                }
                else if (downloadedBible.ToLower().EndsWith("zip"))
                {
                    bible = new USXBible(bibleName, Path.Combine(BibleDir, bibleName));
                }
            }
            catch
            {
                // Loading failed, ignore.
            }

            if (bible != null)
            {
                _loadedBibles.Add(bible);
            }
        }
    }
}
