/*
 * Keeps a primary translation apart from the secondary translations in Collection, with All
 * listing the primary first. The primary is tied to the bible settings: it is read from there
 * lazily and written back whenever it changes. Property changes of the primary and of translations
 * added through AddBibleTranslation are forwarded through TranslationPropertyChanged.
 */
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Layers.Notifications;

namespace ProPresenter.DO.Bibles;

public class BibleTranslationCollection : ImmutableObservableCollection<BibleTranslation>, ICloneable<BibleTranslationCollection>
{
	private BibleTranslation? _primaryTranslation;

	public BibleTranslation? PrimaryTranslation
	{
		get
		{
			if (_primaryTranslation is null)
			{
				_primaryTranslation = ProPresenter.DO.Settings.BibleSettings.Settings.PrimaryTranslation;
				_primaryTranslation.PropertyChanged += PrimaryTranslationChanged;
			}

			return _primaryTranslation;
		}
	}

	public BibleTranslationCollection()
	{
	}

	public BibleTranslationCollection(IEnumerable<BibleTranslation>? translations)
	{
		if (translations is null || translations.Empty())
		{
			return;
		}

		// The first translation becomes primary, and later ones with the same abbreviation,
		// compared case-sensitively, are skipped rather than added as secondaries.
		if (_primaryTranslation is null)
		{
			_primaryTranslation = translations.First();
			_primaryTranslation.PropertyChanged += PrimaryTranslationChanged;
		}

		foreach (BibleTranslation translation in translations)
		{
			if (translation.Abbreviation is not null)
			{
				if (translation.Abbreviation.Equals(_primaryTranslation?.Abbreviation))
				{
					continue;
				}
			}

			AddBibleTranslation(translation);
		}
	}

	public IEnumerable<BibleTranslation> All => Collection.Prepend(PrimaryTranslation).NonNull();

	public event PropertyChangedEventHandler? TranslationPropertyChanged;

	public void AddBibleTranslation(BibleBase bible)
	{
		AddBibleTranslation(new(bible.TrackingAbbreviation));
	}

	public void AddBibleTranslation(BibleTranslation translation)
	{
		if (translation is null)
		{
			return;
		}

		translation.PropertyChanged += TranslationChanged;

		Collection.Add(translation);
	}

	/// <summary>
	/// Removing the primary keeps the primary object and moves the first secondary's abbreviation
	/// into it, removing that secondary; with no secondaries the primary takes nextAbbreviation.
	/// Other abbreviations are matched ignoring case.
	/// </summary>
	public void RemoveBibleTranslation(string abbreviation, string nextAbbreviation)
	{
		if (abbreviation.Equals(PrimaryTranslation?.Abbreviation, StringComparison.OrdinalIgnoreCase))
		{
			BibleTranslation? alternate = Collection.FirstOrDefault();
			if (PrimaryTranslation is not null)
			{
				if (alternate is not null)
				{
					PrimaryTranslation.Abbreviation = alternate.Abbreviation;
					OnRemoveTranslation(alternate);
				}
				else
				{
					PrimaryTranslation.Abbreviation = nextAbbreviation;
				}
			}
		}
		else
		{
			BibleTranslation? translation = Collection.FirstOrDefault(t => t.Abbreviation?.Equals(abbreviation, StringComparison.OrdinalIgnoreCase) == true);
			if (translation is not null)
			{
				OnRemoveTranslation(translation);
			}
		}
	}

	public void RemoveBibleTranslation(BibleTranslation translation)
	{
		OnRemoveTranslation(translation);
	}

	private void OnRemoveTranslation(BibleTranslation translation)
	{
		translation.PropertyChanged -= TranslationChanged;

		Collection.Remove(translation);
	}

	/// <summary>
	/// The copy's primary is set on the field, so its getter does not read settings and attaches no
	/// handler; the cloned secondaries go straight into Collection without the subscription
	/// AddBibleTranslation adds.
	/// </summary>
	public BibleTranslationCollection Clone()
	{
		BibleTranslationCollection collection = new()
		{
			_primaryTranslation = PrimaryTranslation?.Clone()
		};

		collection.Collection.AddRange(Collection.CloneItems(), true);

		return collection;
	}

	/// <summary>
	/// Returns the slide's closed bezier paths not yet used as the verse or reference element of
	/// any translation, the primary included.
	/// </summary>
	public IEnumerable<ClosedBezierPath> GetAvailableElements(CustomSlide slide)
	{
		return slide.Elements
			.OfType<ClosedBezierPath>()
			.Where(e => All.None(t => t.VerseElement == e || t.ReferenceElement == e));
	}

	private void PrimaryTranslationChanged(object? sender, PropertyChangedEventArgs e)
	{
		ProPresenter.DO.Settings.BibleSettings.Settings.PrimaryTranslation = PrimaryTranslation;
		TranslationChanged(sender, e);
	}

	private void TranslationChanged(object? sender, PropertyChangedEventArgs e)
	{
		TranslationPropertyChanged?.Invoke(sender, e);
	}

	public override string ToString()
	{
		return PrimaryTranslation?.ToString() ?? base.ToString();
	}
}
