/*
 * Wraps free-bible metadata as an available entry that is always active. InternalAbbreviation
 * becomes the tracking abbreviation, and the language is kept.
 */
using ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Bibles;

public class AvailableFreeBible : AvailableBibleBase
{
    public string Language { get; }

    public override bool IsActive { get; }

    public AvailableFreeBible(Metadata bibleData)
        : base(bibleData.Id, bibleData.Name, bibleData.InternalAbbreviation, bibleData.DisplayAbbreviation)
    {
        Language = bibleData.Language;
        IsActive = true;
    }
}
