/*
 * Holds Bible translations as one primary translation, kept in its own field, plus the other
 * translations in the inherited Collection. If no primary was set, the first read of
 * PrimaryTranslation takes it from the global Bible settings. Property changes on the primary, and
 * on translations added through AddBibleTranslation, are re-raised through
 * TranslationPropertyChanged. Changes on the primary are also written back to those settings.
 * Removing the primary keeps the same object and only rewrites its Abbreviation, promoting the
 * first other translation or a default supplied by the caller.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.Common.Components;
using static ProPresenter.DO.Settings.BibleSettings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Bibles;

//-----------------------------------------------------------------------------------
//
//-----------------------------------------------------------------------------------
public class BibleTranslationCollection
    :   ImmutableObservableCollection<BibleTranslation>,
        ICloneable<BibleTranslationCollection>
{
    /// <summary>
    /// Null until a constructor, Clone or CreateDetached sets it, or until the first read of
    /// PrimaryTranslation fills it.
    /// </summary>
    private BibleTranslation? _primaryTranslation;

    public BibleTranslation PrimaryTranslation
    {
        get
        {
            // Runs once per collection, so the settings object fetched here and its event
            // subscription are reused on later reads.
            if (_primaryTranslation == null) 
            {
                _primaryTranslation = ProPresenter.DO.Settings.BibleSettings.Settings.PrimaryTranslation;
                _primaryTranslation.PropertyChanged += PrimaryTranslationChanged;
            }

            return _primaryTranslation;
        }
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public BibleTranslationCollection()
    {
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public BibleTranslationCollection(IEnumerable<BibleTranslation> translations)
    {
        // A null or empty sequence leaves both the primary and the list unset, and
        // PrimaryTranslation then falls back to settings on first read.
        if (translations == null ||
            translations.Empty())
        {
            return;
        }

        if (_primaryTranslation == null)
        {
            // The first element becomes primary and is subscribed to PrimaryTranslationChanged, so
            // its edits also update the global settings.
            _primaryTranslation = translations.First();
            _primaryTranslation.PropertyChanged += PrimaryTranslationChanged;
        }

        foreach (BibleTranslation translation in translations)
        {
            // Skips the primary itself and any other entry with the same abbreviation, compared
            // case-sensitively here; e.g. [KJV, ESV, KJV] gives primary KJV and list [ESV].
            if (translation.Abbreviation?.Equals(_primaryTranslation?.Abbreviation) == true)
            {
                continue;
            }

            AddBibleTranslation(translation);
        }
    }


    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public IEnumerable<BibleTranslation> All
    {
        // Reading this can trigger the lazy settings load; the primary comes first, then the list
        // in order, with null entries dropped.
        [return: NotNull]
        get => Collection.Prepend(PrimaryTranslation).NonNull();
    }

    public event PropertyChangedEventHandler? TranslationPropertyChanged;

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void AddBibleTranslation(BibleBase bible)
    {
        // Wraps only the bible's tracking abbreviation in a new BibleTranslation before adding it.
        AddBibleTranslation(new BibleTranslation(bible.TrackingAbbreviation));
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void AddBibleTranslation(BibleTranslation translation)
    {
        if (translation == null)
        {
            return;
        }

        // Subscribing before adding means every listed translation forwards its property changes;
        // OnRemoveTranslation undoes this.
        translation.PropertyChanged += TranslationChanged;
        Collection.Add(translation);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void RemoveBibleTranslation(string abbreviation, string nextAbbreviation)
    {
        // Case-insensitive match. Worked case: primary KJV, list [ESV, NIV]; removing "kjv"
        // renames the primary to ESV and drops ESV from the list, leaving [NIV]. With an empty
        // list the primary takes nextAbbreviation instead.
        if (abbreviation.Equals(PrimaryTranslation?.Abbreviation, StringComparison.OrdinalIgnoreCase))
        {
            // allow a translation to be removed; if there are none left set primary and
            // indicate to the caller that it needs to run bible settings ui as if the user
            // were adding a translation manually
            BibleTranslation? nextTranslation = Collection.FirstOrDefault();
            if (PrimaryTranslation != null)
            {
                // were replacing the primary translation; either pull a non-primary
                // resource into that position if possible or add a new default
                if (nextTranslation != null)
                {
                    // replace with another non-primary resource
                    PrimaryTranslation.Abbreviation = nextTranslation.Abbreviation;
                    // The primary object keeps its identity and subscription; only the promoted
                    // entry leaves the list.
                    OnRemoveTranslation(nextTranslation);
                }
                else
                {
                    // none available, replace with next default
                    PrimaryTranslation.Abbreviation = nextAbbreviation;
                }
            }
        }
        else
        {
            // remove non-primary translation
            BibleTranslation? translation = Collection
                .FirstOrDefault(t => t.Abbreviation?.Equals(abbreviation, StringComparison.OrdinalIgnoreCase) == true);

            // An abbreviation that matches nothing is a no-op.
            if (translation != null)
            {
                OnRemoveTranslation(translation);
            }
        }
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public void RemoveBibleTranslation(BibleTranslation translation)
    {
        OnRemoveTranslation(translation);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    private void OnRemoveTranslation(BibleTranslation translation)
    {
        // Unsubscribing first means a removed translation no longer raises
        // TranslationPropertyChanged.
        translation.PropertyChanged -= TranslationChanged;
        Collection.Remove(translation);
    }


    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public BibleTranslationCollection Clone()
    {
        // Reading PrimaryTranslation here may first load it from settings. The copy holds clones
        // of the primary and list items but subscribes to none of them, so their changes are
        // neither forwarded nor written to settings.
        var copy = new BibleTranslationCollection
        {
            _primaryTranslation = PrimaryTranslation?.Clone()
        };

        copy.Collection.AddRange(Collection.CloneItems(), true);

        return copy;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public static BibleTranslationCollection CreateDetached(IEnumerable<BibleTranslation> translations)
    {
        // Each input is cloned, so the result shares no translation objects with the caller. An
        // empty input throws.
        var copies = translations.Select(translation => translation.Clone()).ToArray();
        if (copies.Length == 0)
        {
            throw new ArgumentException("At least one translation is required.", nameof(translations));
        }

        // As in Clone, nothing is subscribed. Unlike the enumerable constructor, list entries with
        // the primary's abbreviation are not skipped.
        var collection = new BibleTranslationCollection
        {
            _primaryTranslation = copies[0]
        };

        collection.Collection.AddRange(copies.Skip(1), true);
        return collection;
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public IEnumerable<ClosedBezierPath> GetAvailableElements(CustomSlide slide)
    {
        // Returns the slide's closed Bezier paths that no translation, the primary included, uses
        // as its verse or reference element.
        return slide.Elements
            .OfType<ClosedBezierPath>()
            .Where(e => All.None(t => t.VerseElement == e || t.ReferenceElement == e));
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    [DebuggerStepThrough]
    private void PrimaryTranslationChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Settings are updated before forwarding, so handlers of TranslationPropertyChanged
        // already see the new primary in settings.
        ProPresenter.DO.Settings.BibleSettings.Settings.PrimaryTranslation = PrimaryTranslation;
        TranslationChanged(sender, e);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    [DebuggerStepThrough]
    private void TranslationChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Passes the original sender through, so handlers can tell which translation changed.
        TranslationPropertyChanged?.Invoke(sender, e);
    }

    public override string ToString()
    {
        // Reading PrimaryTranslation may load it from settings as a side effect.
        return PrimaryTranslation?.ToString() ?? base.ToString();
    }
}
