/*
 * Stores Bible panel preferences in a preferences file through the StoreBase key-value store, and
 * exposes them as one shared instance. Each property reads its key with a default and, when set,
 * stores the value and raises a change notification under the same name. The constructor registers
 * codecs before its first read so that translations and the search collection can be restored. A
 * translation is saved as a pipe-separated line and rebuilt against the template named by
 * SelectedTemplateID. The search collection is written back whenever it or one of its translations
 * changes.
 */
using Pro.Common.DataStore;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using System;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Settings
{
    public class BibleSettings : StoreBase
    {
        private const string SettingsFile = "Bible.proPref";

        /// <summary>
        /// The constructor is private, so this instance, created when the type is first used, is
        /// the only one the shown code makes, and every caller shares its state.
        /// </summary>
        public static BibleSettings Settings { get; } = new BibleSettings();
        public string ReferenceText
        {
            get => GetValue("ReferenceText", string.Empty);
            set
            {
                SetValue("ReferenceText", value);
                OnPropertyChanged("ReferenceText");
            }
        }

        public int PanelRowCapacity
        {
            get => GetValue("PanelRowCapacity", 6);
            set
            {
                SetValue("PanelRowCapacity", value);
                OnPropertyChanged("PanelRowCapacity");
            }
        }

        public Guid SelectedTemplateID
        {
            get => GetValue("SelectedTemplateID", Guid.Empty);
            set
            {
                SetValue("SelectedTemplateID", value);
                OnPropertyChanged("SelectedTemplateID");
            }
        }

        public string SelectedImportLibraryName
        {
            get => GetValue("SelectedImportLibraryName", string.Empty);
            set
            {
                SetValue("SelectedImportLibraryName", value);
                OnPropertyChanged("SelectedImportLibraryName");
            }
        }

        public bool ShowVerseNumbers
        {
            get => GetValue("ShowVerseNumbers", defaultValue: false);
            set
            {
                SetValue("ShowVerseNumbers", value);
                OnPropertyChanged("ShowVerseNumbers");
            }
        }

        public bool BreakOnNewVerse
        {
            get => GetValue("BreakOnNewVerse", defaultValue: false);
            set
            {
                SetValue("BreakOnNewVerse", value);
                OnPropertyChanged("BreakOnNewVerse");
            }
        }

        public bool DisplayTranslation
        {
            get => GetValue("DisplayTranslation", defaultValue: false);
            set
            {
                SetValue("DisplayTranslation", value);
                OnPropertyChanged("DisplayTranslation");
            }
        }

        public bool PreserveFontColor
        {
            get => GetValue("PreserveFontColor", defaultValue: false);
            set
            {
                SetValue("PreserveFontColor", value);
                OnPropertyChanged("PreserveFontColor");
            }
        }

        public ReferenceType ReferenceType
        {
            get => GetValue("ReferenceType", ReferenceType.NoReference);
            set
            {
                SetValue("ReferenceType", value);
                OnPropertyChanged("ReferenceType");
            }
        }

        public bool DoNotShowAgainBreakOnVerse
        {
            get => GetValue("DoNotShowAgainBreakOnVerse", defaultValue: false);
            set
            {
                SetValue("DoNotShowAgainBreakOnVerse", value);
                OnPropertyChanged("DoNotShowAgainBreakOnVerse");
            }
        }

        public BibleTranslation PrimaryTranslation
        {
            // The default translation is built again on every read, because the argument is
            // evaluated before GetValue runs.
            get => GetValue("PrimaryTranslation", new BibleTranslation(null));
            set
            {
                SetValue("PrimaryTranslation", value);
                OnPropertyChanged("PrimaryTranslation");
            }
        }

        /// <summary>
        /// Assigned once in the constructor and never replaced; callers edit the collection itself,
        /// and the handlers attached there store it again.
        /// </summary>
        public BibleTranslationCollection BibleSearchTranslations { get; }

        public string SearchTargetBible
        {
            // The default is computed on each read from the search collection's primary
            // translation, so with nothing stored it follows that translation; a null at any step
            // gives the empty string.
            get => GetValue("SearchTargetBible", BibleSearchTranslations?.PrimaryTranslation?.Abbreviation ?? string.Empty);
            set
            {
                SetValue("SearchTargetBible", value);
                OnPropertyChanged("SearchTargetBible");
            }
        }

        /// <summary>
        /// Read-only: nothing in this class writes this key, so the value comes only from the
        /// stored file or the false default.
        /// </summary>
        public bool GroupMixedRangeVerses => GetValue("GroupMixedRangeVerses", defaultValue: false);

        private BibleSettings()
            : base(Path.Combine(CommonPaths.Preferences, "Bible.proPref"), enableSaveReload: true, saveOnChanges: true)
        {
            // These registrations come before the GetValue below, because reading the stored
            // collection relies on the enum, translation and list handling being set up.
            RegisterEnumType<PanelViewType>();
            RegisterEnumType<ReferenceType>();
            RegisterCustomType<BibleTranslation>(EncodeTranslation, DecodeTranslation);
            // Each decoded translation is put into the collection with AddBibleTranslation.
            RegisterListType(delegate (BibleTranslation bt, BibleTranslationCollection btc)
            {
                btc.AddBibleTranslation(bt);
            });
            BibleSearchTranslations = GetValue("BibleSearchTranslations", new BibleTranslationCollection());
            // Membership changes and property changes inside any held translation both write the
            // whole collection back under the same key; the property has no setter, so these
            // handlers are what store edits.
            BibleSearchTranslations.CollectionChanged += delegate
            {
                SetValue("BibleSearchTranslations", BibleSearchTranslations);
            };
            BibleSearchTranslations.TranslationPropertyChanged += delegate
            {
                SetValue("BibleSearchTranslations", BibleSearchTranslations);
            };
        }

        /// <summary>
        /// Resolves the verse and reference elements on the slide of the template currently named
        /// by SelectedTemplateID, so that ID must be set before a translation is read. With no
        /// themes or no such template, the stored fields are dropped and a translation with an
        /// empty abbreviation is returned.
        /// </summary>
        private BibleTranslation DecodeTranslation(string data)
        {
            TemplateSlide templateSlide = DataVault.Themes?.FindTemplate(SelectedTemplateID);
            if (templateSlide == null || !TryDecodeTranslation(data, out var abbreviation, out var verseElementName, out var referenceElementName, out var verseElementID, out var referenceElementID, out var includeReferenceWithVerse))
            {
                return new BibleTranslation(string.Empty);
            }

            ClosedBezierPath verseElement = BibleTemplateHelper.FindElement(templateSlide.Slide, verseElementID, verseElementName);
            ClosedBezierPath referenceElement = BibleTemplateHelper.FindElement(templateSlide.Slide, referenceElementID, referenceElementName);
            return new BibleTranslation(abbreviation)
            {
                VerseElement = verseElement,
                ReferenceElement = referenceElement,
                IncludeReferenceWithVerse = includeReferenceWithVerse
            };
        }

        /// <summary>
        /// Writes six fields in a fixed order joined by '|': abbreviation, verse and reference
        /// element names, their IDs, then the include flag. A missing element leaves both its name
        /// and ID empty, so "ABC" with no elements and the flag set gives "ABC||||True".
        /// </summary>
        private static string EncodeTranslation(BibleTranslation translation)
        {
            string separator = "|";
            return string.Join(separator, new object[6]
            {
                translation.Abbreviation,
                translation.VerseElement?.Name,
                translation.ReferenceElement?.Name,
                translation.VerseElement?.ID,
                translation.ReferenceElement?.ID,
                translation.IncludeReferenceWithVerse
            });
        }

        /// <summary>
        /// Reads fields by position and returns true in every case. Fields past the end of a short
        /// line give an empty string, Guid.Empty or false, as do IDs or flags that do not parse.
        /// From "ABC||||True" it yields abbreviation ABC, empty names, Guid.Empty for both IDs and
        /// a true flag.
        /// </summary>
        private static bool TryDecodeTranslation(string encoded, out string abbreviation, out string verseElementName, out string referenceElementName, out Guid verseElementID, out Guid referenceElementID, out bool includeReferenceWithVerse)
        {
            string[] fields = encoded.Split('|');
            abbreviation = fields.ElementAtOrDefault(0) ?? string.Empty;
            verseElementName = fields.ElementAtOrDefault(1) ?? string.Empty;
            referenceElementName = fields.ElementAtOrDefault(2) ?? string.Empty;
            Guid.TryParse(fields.ElementAtOrDefault(3), out verseElementID);
            Guid.TryParse(fields.ElementAtOrDefault(4), out referenceElementID);
            bool.TryParse(fields.ElementAtOrDefault(5), out includeReferenceWithVerse);
            return true;
        }
    }
}
