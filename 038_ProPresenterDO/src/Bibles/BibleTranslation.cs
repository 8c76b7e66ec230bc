/*
 * Holds one translation's display settings: its abbreviation, the slide elements its verse text
 * and reference go into, and whether the reference is shown with the verse. Each setter goes
 * through SetValue from the change-notifying base.
 */
using Pro.Common.Components;
using Pro.Common.IO;
using Pro.Localization;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Bibles;

public class BibleTranslation : NotifyPropertyChangedBase, ICloneable<BibleTranslation>
{
	private string _abbreviation;
	private SlideElementBase? _verseElement;
	private SlideElementBase? _referenceElement;
	private bool _includeReferenceWithVerse;

	public string Abbreviation
	{
		get => _abbreviation;

		set => SetValue(ref _abbreviation, value);
	}

	public SlideElementBase? VerseElement
	{
		get => _verseElement;

		set => SetValue(ref _verseElement, value);
	}

	public SlideElementBase? ReferenceElement
	{
		get => _referenceElement;

		set => SetValue(ref _referenceElement, value);
	}

	public bool IncludeReferenceWithVerse
	{
		get => _includeReferenceWithVerse;

		set => SetValue(ref _includeReferenceWithVerse, value);
	}

	public BibleTranslation(string abbreviation)
	{
		_abbreviation = abbreviation;
	}

	/// <summary>
	/// Assigns the fields directly, so no change notification fires, and the clone refers to the
	/// same element objects as the source.
	/// </summary>
	public BibleTranslation Clone()
	{
		return new(_abbreviation)
		{
			_verseElement = _verseElement,
			_referenceElement = _referenceElement,
			_includeReferenceWithVerse = _includeReferenceWithVerse
		};
	}
}
