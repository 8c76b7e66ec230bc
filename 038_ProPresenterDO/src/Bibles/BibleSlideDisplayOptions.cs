namespace ProPresenter.DO.Bibles;

/// <summary>
/// Light wrapper collection containing parameters for how to display reference text.
/// </summary>
public class BibleSlideDisplayOptions
{
	/// <summary>
	/// Determines the way the text is displayed.  Eg. &apos;John 3:16&apos; vs. &apos;John 3 16&apos;.
	/// </summary>
	public ReferenceType ReferenceType { get; }

	/// <summary>
	/// Determines if each verse container will contain only a single verse, or multiple verses.
	/// </summary>
	public bool SplitOnVerse { get; }

	/// <summary>
	/// Determines if the translation name will be displayed or excluded, if available.
	/// </summary>
	public bool ShowTranslation { get; }

	/// <summary>
	/// Determines if the <see cref="BibleSequence"/> text is highlighted as specified.
	/// </summary>
	public bool HighlightText { get; }

	/// <summary>
	/// Determines if verse numbers are displayed with verse text.
	/// </summary>
	public bool DisplayNumbers { get; }

	/// <summary>
	/// Determines if mixed ranged verses (eg. 5,7-8) are displayed as a unit of a single verse.
	/// </summary>
	public bool GroupMixedRangeVerses { get; }

	/// <summary>
	/// Each read builds a new snapshot of the current settings; later setting changes do not alter
	/// an existing instance.
	/// </summary>
	public static BibleSlideDisplayOptions Current =>
		new(ProPresenter.DO.Settings.BibleSettings.Settings.ReferenceType,
		ProPresenter.DO.Settings.BibleSettings.Settings.BreakOnNewVerse,
		ProPresenter.DO.Settings.BibleSettings.Settings.DisplayTranslation,
		ProPresenter.DO.Settings.BibleSettings.Settings.PreserveFontColor,
		ProPresenter.DO.Settings.BibleSettings.Settings.ShowVerseNumbers,
		ProPresenter.DO.Settings.BibleSettings.Settings.GroupMixedRangeVerses);

	public BibleSlideDisplayOptions(ReferenceType referenceType, bool splitOnVerse, bool showTranslation, bool highlightText, bool displayNumbers, bool groupMixedRangeVerses)
	{
		ReferenceType = referenceType;
		SplitOnVerse = splitOnVerse;
		ShowTranslation = showTranslation;
		HighlightText = highlightText;
		DisplayNumbers = displayNumbers;
		GroupMixedRangeVerses = groupMixedRangeVerses;
	}
}
