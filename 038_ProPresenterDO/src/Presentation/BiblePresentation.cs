/*
 * Holds a Bible passage as a start and end verse reference plus an optional set of translations,
 * and builds slide cues for it from the active template. UpdateSlides rebuilds the whole passage:
 * it stores the new range, clears the cues and adds a labelled group on the dispatcher thread,
 * then generates slides and marshals each addition back through the dispatcher. NavigateVerse
 * grows the passage by one verse at either end inside a single undo commit. The range and primary
 * abbreviation also round-trip through a protobuf Bible reference.
 */
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Transitions;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using ProtoBibleReference = Pro.SerializationInterop.RVProtoData.Presentation.Types.BibleReference;

namespace ProPresenter.DO.Presentation;

public partial class BiblePresentation : CustomPresentation
{
	/// <summary>
	/// Null means no translations, which also makes PrimaryAbbreviation null.
	/// </summary>
	private BibleTranslationCollection? _translations;
	private BibleReference _startReference;
	private BibleReference _endReference;

	/// <summary>
	/// Null when either the collection or its primary translation is missing; it picks the loaded
	/// bible in NavigateVerse and fills both abbreviation fields on serialization.
	/// </summary>
	private string? PrimaryAbbreviation { get { return _translations?.PrimaryTranslation?.Abbreviation; } }

	public override PresentationType PresentationType { get { return PresentationType.Bible; } }

    /// <summary>
    /// The setter raises a change notification on every assignment, even when the value is
    /// unchanged.
    /// </summary>
    public BibleReference StartReference
	{
		get { return _startReference; }
		set
		{
			_startReference = value;
			OnPropertyChanged(nameof(StartReference));
		}
	}

	public BibleReference EndReference
	{
		get { return _endReference; }
		set
		{
			_endReference = value;
			OnPropertyChanged(nameof(EndReference));
		}
	}

	/// <summary>
	/// constructor
	/// </summary>
    protected BiblePresentation(
        IApp app,
        ITimerFactory timerFactory,
        IProPresenterDOFactoryProvider factoryProvider,
        TemplateSlide? template,
        BibleReference startReference,
        BibleReference endReference,
        BibleTranslationCollection? translations,
        ITransitionDescriptionCollection transitionDescriptions,
        IMessageDialogService messageDialogService,
        ICurrentTime currentTime)
        : this(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, template, translations)
	{
		StartReference = startReference;
		EndReference = endReference;
	}

	/// <summary>
	/// The protected constructor and Clone both go through this one; the references stay at their
	/// default until assigned.
	/// </summary>
	public BiblePresentation(
		IApp app,
		ITimerFactory timerFactory,
		IProPresenterDOFactoryProvider factoryProvider,
		ITransitionDescriptionCollection transitionDescriptions,
		IMessageDialogService messageDialogService,
		ICurrentTime currentTime,
		TemplateSlide? template,
		BibleTranslationCollection? translations)
		: base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, template)
	{
		_translations = translations;
	}

	public override PresentationBase Clone()
	{
		// The references are copied in the initializer, and CopyProperties then copies the base
		// presentation's state onto the new instance.
		BiblePresentation newBP = new BiblePresentation(App, TimerFactory, FactoryProvider, TransitionDescriptions, MessageDialogService, CurrentTime, ActiveTemplate, _translations?.Clone())
		{
			StartReference = StartReference,
			EndReference = EndReference
		};
		return CopyProperties(newBP);
	}

	public void NavigateVerse(LoadedBibleCollection loadedBibles, bool isForward, bool applyTemplateMediaAction)
	{
		BibleBase? bible = loadedBibles.GetLoadedBible(PrimaryAbbreviation);
		if (bible == null)
		{
			return;
		}

		// Forward moves only the end and backward moves only the start, so the passage only grows;
		// for John 3:16–17 going forward, 3:17 is passed in and the result replaces EndReference
		// alone.
		BibleReference oldNextVerseReference = isForward == true ? EndReference : StartReference;
		BibleReference newNextVerseReference = BibleHelper.NavigateBibleVerse(bible, oldNextVerseReference, isForward);
		// An invalid result leaves the references and cues untouched, and no undo commit is
		// opened.
		if (!newNextVerseReference.IsValid)
		{
			return;
		}

		// The reference change and the cue insertion form one undoable action; the finally block
		// closes the commit even if slide generation throws.
		UndoStack.BeginCommit(UndoActionTypes.ChangeBibleReference.ToAction());
		try
		{
		if (isForward == true)
		{
			// The undo lambda restores the captured old reference and the redo lambda reapplies
			// the new one; the assignment below makes the change now.
			UndoStack.Commit(
				() => { EndReference = oldNextVerseReference; },
				() => { EndReference = newNextVerseReference; });
			EndReference = newNextVerseReference;
		}
		else
		{
			UndoStack.Commit(
				() => { StartReference = oldNextVerseReference; },
				() => { StartReference = newNextVerseReference; });
			StartReference = newNextVerseReference;
		}

		List<SlideCue> generatedSlides = [];

	ActiveTemplate.ThrowWhenNull();

		// Only the single new verse is generated, not the whole passage, with no progress callback
		// and a cancel check that always answers false.
		BibleTemplateHelper.GenerateSlides(ActiveTemplate, newNextVerseReference, newNextVerseReference, _translations, loadedBibles, BibleSlideDisplayOptions.Current,
			(newCue) =>
			{
				generatedSlides.Add(newCue);
				if (applyTemplateMediaAction)
				{
					TemplateHelper.ApplyTemplateMediaAction(newCue, ActiveTemplate);
				}
			}, null, () => false, FactoryProvider, TransitionDescriptions);

		// Backward slides go before the current first cue (null when there are none), while
		// forward slides get a null anchor.
		OnInsertCues(generatedSlides, isForward == false ? Cues.FirstOrDefault() : null, null, isForward == false);
		}
		finally
		{
			UndoStack.EndCommit();
		}
	}

	/// <remarks>This method might be called from a non-UI thread</remarks>
	public void UpdateSlides(Dispatcher dispatcher, BibleReference startReference, BibleReference endReference, string referenceText, IEnumerable<BibleBase?> loadedBibles, BibleSlideDisplayOptions displayOptions, bool applyTemplateMediaAction, BibleTemplateHelper.GenerateSlideProgressDelegate progressCallback, BibleTemplateHelper.IsGenerateSlideCancelledDelegate isCancelledCallback, BibleTranslationCollection? translations)
	{
		// These assignments run on the calling thread, so their change notifications are raised
		// there too.
		StartReference = startReference;
		EndReference = endReference;
		_translations = translations;
		// Invoke blocks until the cues are cleared and the group exists, so every generated slide
		// has a group to join.
		CueGroup group = dispatcher.Invoke(() =>
		{
			ClearSlides();
			CueGroup group = ArrangementGroups.AddArrangementGroup(new Pro.DO.Label.GroupLabel(referenceText));
			if (_translations != null)
			{
				translations = _translations.Clone();
				if (PrimaryAbbreviation != null && translations.PrimaryTranslation != null)
				{
					// set the primary translation on the newly cloned bible translation set so it has any
					// existing bible abbreviation override, and not just the original full name.
					translations.PrimaryTranslation.Abbreviation = PrimaryAbbreviation;
				}
			}
			return group;
		});

		ActiveTemplate.ThrowWhenNull();

		// Generation runs on the calling thread; each produced slide is handed to
		// AddGeneratedSlide, which returns to the dispatcher.
		BibleTemplateHelper.GenerateSlides(ActiveTemplate, StartReference, EndReference, _translations, loadedBibles, displayOptions,
			(s) => { AddGeneratedSlide(s, group, applyTemplateMediaAction, dispatcher); }, progressCallback, isCancelledCallback, FactoryProvider, TransitionDescriptions);
	}

	private void AddGeneratedSlide(SlideCue slideCue, CueGroup group, bool applyTemplateMediaAction, Dispatcher dispatcher)
	{
		dispatcher.Invoke(() =>
		{
			// Each slide is resized to the presentation's Size before it joins the group.
			slideCue.SlideAction?.Slide.ChangeSize(Size);
			group.Cues.AddCue(slideCue);

			if (applyTemplateMediaAction == true)
			{
				TemplateHelper.ApplyTemplateMediaAction(slideCue, ActiveTemplate);
			}
		});
	}

	public void ClearSlides()
	{
		// ToArray takes a snapshot so the removal doesn't change the collection being enumerated.
		RemoveCues(Cues.ToArray(), true);
	}

	protected override ProtoBibleReference? SerializeBibleReference()
	{
		// Returns null when either end is invalid, so a half-set range is never written.
		if (!StartReference.IsValid || !EndReference.IsValid)
		{
			return null;
		}

		// Book fields come from the start reference only, while the chapter and verse ranges pair
		// start with end; 3:16–4:2 gives chapters 3–4 and verses 16–2.
		return new()
		{
			BookIndex = (uint)(StartReference.BookIndex),
			BookKey = StartReference.BookKey ?? string.Empty,
			BookName = StartReference.BookName ?? string.Empty,
			ChapterRange = new()
			{
				Start = StartReference.ChapterNumber,
				End = EndReference.ChapterNumber
			},
			VerseRange = new()
			{
				Start = StartReference.VerseNumber,
				End = EndReference.VerseNumber
			},
			// this will be ignored on deserialization
			TranslationDisplayAbbreviation = PrimaryAbbreviation ?? string.Empty,
			TranslationInternalAbbreviation = PrimaryAbbreviation ?? string.Empty
		};
	}

	protected override void DeserializeBibleReference(ProtoBibleReference protoBibleReference)
	{
		StartReference = BibleHelper.ToStartReference(protoBibleReference);
		EndReference = BibleHelper.ToEndReference(protoBibleReference);
		// Any previous translations are replaced by a fresh collection whose primary abbreviation
		// is the stored internal one; the display abbreviation is not read.
		_translations = new BibleTranslationCollection();
		_translations.PrimaryTranslation.Abbreviation = protoBibleReference.TranslationInternalAbbreviation;
	}
}
