/*
 * Keeps a Bible presentation's start and end verse references and its translation abbreviation. It
 * syncs them both ways with the entity model's BibleReference, writes and reads them on the proto
 * Presentation, and rebuilds or extends the slides. AppendBinding adds or removes the extension on
 * the presentation side and attaches a per-reference binder from CreateReferenceBinder to the
 * entity reference. The reference setters pass the host's NotifyExtensionDataModified to SetValue
 * as the change callback. NavigateVerse and UpdateSlides set the references first, then generate
 * slides from the host's active template and place them in the host's arrangement groups.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Themes;
using Pro.Common.Components.Reversibility;
using BibleReference = ProPresenter.DO.Bibles.BibleReference;
using Pro.Common.Nullability;
using Pro.DO.Label;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Presentation;

public class BiblePresentationExtension : NotifyPropertyChangedBase, IPresentationExtension
{
	public static void AppendBinding(ObjectBinder<PresentationBase, Pro.Entity.IPresentation> binder, IEntityFactory entityFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
	{
		// Left to right, a new entity reference is created and filled only when the extension is a
		// BiblePresentationExtension and both references are valid; otherwise the entity is left
		// as is. Right to left, a non-null entity reference on a host presentation makes sure a
		// Bible extension exists and fills it; otherwise any Bible extension is swapped for a
		// DefaultPresentationExtension.
		binder.Bind<Unit, Pro.Entity.IPresentation.Types.IBibleReference>(null,
			r => r.BibleReference.WhenValueChanges,
			(l, r) =>
			{
				if (l.Extension is BiblePresentationExtension ext)
					if (ext.StartReference.IsValid)
						if (ext.EndReference.IsValid)
						{
							var bibleReference = entityFactory.Create<Pro.Entity.IPresentation.Types.IBibleReference>();
							r.BibleReference.Set(bibleReference);
							var binder = CreateReferenceBinder(ext, bibleReference);
							binder.InitializeRightFromLeft();
							// The inner binder is registered on the entity reference it syncs, so
							// its lifetime follows that reference.
							bibleReference.RegisterLinkedDisposable(binder);
						} // else do not create reference
				// else do not change reference
			},
			(r, l) =>
			{
				if (r.BibleReference.Value != null)
				{
					if (l is IPresentationExtensionHost host)
					{
						if (!(l.Extension is BiblePresentationExtension ext))
							l.SetExtension(ext = new(host, factoryProvider, transitionDescriptions));
						var binder = CreateReferenceBinder(ext, r.BibleReference.Value);
						binder.InitializeLeftFromRight();
						r.BibleReference.Value.RegisterLinkedDisposable(binder);
						// Returning here skips the fallback that removes a Bible extension.
						return;
					}
				}
				if (l.Extension is BiblePresentationExtension)
					l.SetExtension(new DefaultPresentationExtension());
			});
	}

	/// <summary>
	/// The entity holds one book and two ranges, so the start reference supplies the book and both
	/// range starts, and the end reference supplies the range ends. Example: start John 3:16 and
	/// end John 3:18 give ChapterRange (3,3) and VerseRange (16,18).
	/// </summary>
	private static IReadOnlyObjectBinder CreateReferenceBinder(BiblePresentationExtension bible, Pro.Entity.IPresentation.Types.IBibleReference reference)
	{
		var binder = new ObjectBinder<BiblePresentationExtension, Pro.Entity.IPresentation.Types.IBibleReference>(bible, reference);

		binder.Bind<Unit, Unit>(
			l => Observable.Merge(l.WhenPropertyChanges("StartReference").ToUnit(), l.WhenPropertyChanges("EndReference").ToUnit()),
			r => Observable.Merge(r.BookIndex.WhenValueChanges.ToUnit(), r.BookName.WhenValueChanges.ToUnit(), r.ChapterRange.WhenValueChanges.ToUnit(), r.VerseRange.WhenValueChanges.ToUnit()),
			(l, r) =>
			{
				r.BookIndex.Set((uint)l.StartReference.BookIndex);
				r.BookName.Set(l.StartReference.BookName ?? string.Empty);
				r.ChapterRange.Set(new IntRange(l.StartReference.ChapterNumber, l.EndReference.ChapterNumber));
				r.VerseRange.Set(new IntRange(l.StartReference.VerseNumber, l.EndReference.VerseNumber));
			},
			(r, l) =>
			{
				// Both references get the same book index and name, and a null range yields
				// chapter or verse 0.
				l.StartReference = new BibleReference((int)r.BookIndex.Value, null, r.BookName.Value,  r.ChapterRange.Value?.Start ?? 0, r.VerseRange.Value?.Start ?? 0);
				l.EndReference = new BibleReference((int)r.BookIndex.Value, null, r.BookName.Value, r.ChapterRange.Value?.End ?? 0, r.VerseRange.Value?.End ?? 0);
			})
			.Bind<Unit, Unit>(
				l => l.WhenPropertyChanges(nameof(PrimaryAbbreviation)).ToUnit(),
				r => r.TranslationInternalAbbreviation.WhenValueChanges.ToUnit(),
				(l, r) => r.TranslationInternalAbbreviation.Set(l.PrimaryAbbreviation),
				(r, l) => l.SetPrimaryAbbreviation(r.TranslationInternalAbbreviation.Value)
				);

		return binder;
	}

	private readonly IPresentationExtensionHost? _host;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;
	private BibleTranslationCollection? _translations;
	private BibleReference _startReference;
	private BibleReference _endReference;

	public BiblePresentationExtension(IPresentationExtensionHost? host, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, BibleTranslationCollection? translations = null)
	{
		_host = host;
		_factoryProvider = factoryProvider;
		_transitionDescriptions = transitionDescriptions;
		_translations = translations;
	}

	/// <summary>
	/// Null when there is no translation collection or it has no primary translation.
	/// </summary>
	string? PrimaryAbbreviation => _translations?.PrimaryTranslation?.Abbreviation;

	#region IPresentationExtension Members

	public PresentationType PresentationType => PresentationType.Bible;

	public ICopyPresentationIdentifier CopyIdentifier => new CustomPresentationCopyIdentifier();

	public BibleReference StartReference
	{
		get => _startReference;
		// Setting needs a non-null host, because its NotifyExtensionDataModified is passed as the
		// change callback.
		set => SetValue(nameof(StartReference), ref _startReference, value, _host!.NotifyExtensionDataModified);
	}

	public BibleReference EndReference
	{
		get => _endReference;
		set => SetValue(nameof(EndReference), ref _endReference, value, _host!.NotifyExtensionDataModified);
	}

	public void SerializeInto(RVProtoData.Presentation proto)
	{
		// Nothing is written unless both references are valid, and the proto then keeps any
		// BibleReference it already had.
		if (!StartReference.IsValid || !EndReference.IsValid)
			return;

		var reference = new RVProtoData.Presentation.Types.BibleReference
		{
			BookIndex = (uint)StartReference.BookIndex,
			BookName = StartReference.BookName ?? string.Empty,
			TranslationInternalAbbreviation = PrimaryAbbreviation ?? string.Empty,
			ChapterRange = new RVProtoData.IntRange { Start = StartReference.ChapterNumber, End = EndReference.ChapterNumber },
			VerseRange = new RVProtoData.IntRange { Start = StartReference.VerseNumber, End = EndReference.VerseNumber },
		};
		proto.BibleReference = reference;
	}

	public void DeserializeFrom(RVProtoData.Presentation proto)
	{
		var protoReference = proto.BibleReference;
		if (protoReference == null)
			return;
		// Each assignment runs through the property setters, so change notifications and the host
		// callback fire.
		StartReference = protoReference.ToStartReference();
		EndReference = protoReference.ToEndReference();
		SetPrimaryAbbreviation(protoReference.TranslationInternalAbbreviation);
	}

	#endregion
	/// <summary>
	/// Replaces the translations with a one-item collection built from the abbreviation alone, or
	/// with null for a null or empty one. An unchanged abbreviation raises no notification.
	/// </summary>
	public void SetPrimaryAbbreviation(string? abbreviation)
	{
		if (PrimaryAbbreviation == abbreviation)
			return;
		_translations = string.IsNullOrEmpty(abbreviation) ? null : new BibleTranslationCollection(new[] { new BibleTranslation(abbreviation) });
		OnPropertyChanged(nameof(PrimaryAbbreviation));
	}

	public IPresentationExtension Clone(IPresentationExtensionHost host)
	{
		// The translations are cloned, and the references are set through the setters, so the new
		// host is notified.
		return new BiblePresentationExtension(host, _factoryProvider, _transitionDescriptions, _translations?.Clone()) { StartReference = StartReference, EndReference = EndReference, };
	}

	public void NavigateVerse(LoadedBibleCollection loadedBibles, bool isForward, bool applyTemplateMediaAction)
	{
		var currentBible = loadedBibles.GetLoadedBible(PrimaryAbbreviation);
		if (currentBible == null)
			return;

		// Forward moves the end of the range and backward moves the start, each stepping from the
		// edge being moved. Example: for 3:16–3:18, forward steps from 3:18.
		var currentAutoNextVerseReference = isForward ? EndReference : StartReference;
		var newAutoNextVerseReference = BibleHelper.NavigateBibleVerse(currentBible, currentAutoNextVerseReference, isForward);
		if (!newAutoNextVerseReference.IsValid)
			return;

		Pro.Common.Nullability.ObjectExtensions.ThrowWhenNull(_host.ActiveTemplate, "_host.ActiveTemplate");

		// Groups the undo commit below under one ChangeBibleReference transaction.
		using var undoStackCompositeOnDemand = _host.UndoStack.Transaction(UndoActionTypes.ChangeBibleReference.ToAction());
		// Update reference
		if (isForward)
		{
			// Commit receives the action that restores the old reference and the one that applies
			// the new one, and the line after applies it now.
			_host.UndoStack.Commit(() => EndReference = currentAutoNextVerseReference, () => EndReference = newAutoNextVerseReference);
			EndReference = newAutoNextVerseReference;
		}
		else
		{
			_host.UndoStack.Commit(() => StartReference = currentAutoNextVerseReference, () => StartReference = newAutoNextVerseReference);
			StartReference = newAutoNextVerseReference;
		}

		// Update slides
		var generatedSlides = new List<SlideCue>();
		// Generates slides only for the single new verse (start and end are the same), with no
		// progress callback and cancellation that never happens.
		BibleTemplateHelper.GenerateSlides(_host.ActiveTemplate, newAutoNextVerseReference, newAutoNextVerseReference,  _translations, loadedBibles, BibleSlideDisplayOptions.Current,
			newCue =>
			{
				generatedSlides.Add(newCue);
				if (applyTemplateMediaAction)
					TemplateHelper.ApplyTemplateMediaAction(newCue, _host.ActiveTemplate);
			}, null!, () => false, _factoryProvider!, _transitionDescriptions!);

		// Forward passes no anchor cue and false. Backward passes the first cue across all groups
		// and true.
		var insertAfterCue = isForward ? null : _host.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault();
		_host.InsertCues(generatedSlides, insertAfterCue, null, !isForward);
	}

	public void UpdateSlides(
		System.Windows.Threading.Dispatcher dispatcher,
		BibleReference startReference,
		BibleReference endReference,
		string referenceText,
		IEnumerable<BibleBase?> loadedBibles,
		BibleSlideDisplayOptions displayOptions,
		bool applyTemplateMediaAction,
		BibleTemplateHelper.GenerateSlideProgressDelegate progressCallback,
		BibleTemplateHelper.IsGenerateSlideCancelledDelegate isCancelledCallback,
		BibleTranslationCollection translations)
	{
		// Throws when the host has no active template.
		Pro.Common.Nullability.ObjectExtensions.ThrowWhenNull(_host.ActiveTemplate);
		StartReference = startReference;
		EndReference = endReference;
		// Only a different collection instance counts as a change, so an equal but distinct
		// collection still notifies.
		if (!ReferenceEquals(_translations, translations))
		{
			_translations = translations;
			OnPropertyChanged(nameof(PrimaryAbbreviation));
			_host.NotifyExtensionDataModified();
		}

		// Clearing and creating the group run on the dispatcher thread. GenerateSlides then runs
		// on the calling thread and sends each slide back through AddGeneratedSlide.
		var group = dispatcher.Invoke(() =>
		{
			ClearSlides();
			return _host.ArrangementGroups.AddArrangementGroup(new GroupLabel(referenceText));
		});

		BibleTemplateHelper.GenerateSlides(_host.ActiveTemplate, StartReference, EndReference, _translations, loadedBibles, displayOptions, s => AddGeneratedSlide(s, group, applyTemplateMediaAction, dispatcher), progressCallback, isCancelledCallback, _factoryProvider!, _transitionDescriptions!);
		
		// Covers runs that produced no slides, such as an empty range or early cancellation.
		dispatcher.Invoke(() =>
		{
			// Remove group if we ended up with no slides:
			if (group.Cues.Count == 0)
				_host.ArrangementGroups.RemoveArrangementGroup(group);
		});
	}

	private void AddGeneratedSlide(SlideCue slideCue, CueGroup group, bool applyTemplateMediaAction, System.Windows.Threading.Dispatcher dispatcher)
	{
		dispatcher.Invoke(() =>
		{
			// Unfortunately we can not change the template's size, therefore we must adjust it:
			slideCue.SlideAction?.Slide.ChangeSize(_host.Size);
			group.Cues.AddCue(slideCue);

			if (applyTemplateMediaAction)
				TemplateHelper.ApplyTemplateMediaAction(slideCue, _host.ActiveTemplate);
		});
	}

	public void ClearSlides()
	{
		// ToArray takes a snapshot, so removing cues does not change the sequence being
		// enumerated.
		_host.RemoveCues(_host.ArrangementGroups.SelectMany(g => g.Cues).ToArray(), true);
	}
}
