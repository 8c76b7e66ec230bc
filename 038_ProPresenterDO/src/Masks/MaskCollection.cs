/*
 * Keeps an ordered, undoable list of mask cues, each wrapping a custom slide, and raises
 * CollectionModified when the list, a cue or a cue's slide changes. OnInsert and OnRemove attach
 * or detach the change handlers and the shared UndoStack before touching the underlying
 * collection, and the public edit methods wrap them in undo commits. CreateBinder keeps the list
 * in step with an entity collection, matching items by slide ID. RemoveRange adds a default mask
 * back by default when the list would otherwise be left empty.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ComponentModel;
using Pro.Common.Dispatcher;
using Pro.Common.Ranges;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Masks;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Collections;
using Pro.Entity.EntityFactory.Masks;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Cues;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Windows.Media;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Slide;
using Pro.Common.Utility.Disposables;
using System.Reactive.Linq;
using Pro.Common.ObjectBinding;
using Pro.Entity.EntityFactory.Masks.Stock;
using Pro.Localization;

namespace ProPresenter.DO.Masks;

public class MaskCollection : ImmutableObservableCollection<SlideCue>, IMaskCollection
{
	public IReadOnlyObjectBinder<IMaskCollection, IComplexCollection<IProMask>> CreateBinder(IUiScheduler scheduler, IComplexCollection<IProMask> right)
	{
		var entityFactory = _factoryProvider.EntityFactory;
		// Cues are keyed by slide ID and entities by base slide UUID, so matching keys pair a cue
		// with its entity. A new entity yields a mask named after the entity; its insert callback
		// hooks handlers like OnInsert but does not rename it or record an undo step.
		var masks = new KeyedListBinding<SlideCue, IProMask>(mask => mask.SlideAction.Slide.ID, entity => entity.BaseSlide.Value.Uuid.Value,
			(mask, entity) => SlideCue.CreateMaskBinder(scheduler, _factoryProvider, mask, entity),
			_ => entityFactory.Create<IProMask>(),
			entity => GenerateMask(entity.Name.Value),
			(mask, index) =>
			{
				var action = mask.SlideAction.Slide;
				mask.DataModified += CueChanged;
				action.UndoStack = UndoStack;
				action.DataModified += SlideModified;
				Collection.Insert(index, mask);
			},
			Collection.Move,
			mask => OnRemove([mask]));

		// Local changes are written to the entity collection through masks.Write, and entity
		// changes are applied back through masks.Apply on the scheduler's thread; masks is
		// disposed along with the binder.
		return new ObjectBinder<MaskCollection, IComplexCollection<IProMask>>(this, right)
			.Bind(
				l => l.Collection.WhenCollectionChangeArgs(),
				r => r.WhenCollectionChanges,
				(l, change, r) => masks.Write(l.Collection, change, r),
				(r, l) => masks.Apply(r, l.Collection),
				rightThread: scheduler.Scheduler)
			.RegisterChildDisposable(() => masks);
	}

	public event Action? CollectionModified;

	/// <summary>
	/// Every attached slide gets this stack, so slide edits and list edits share one undo history.
	/// </summary>
	public UndoStack UndoStack { get; } = new();

	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;

	public MaskCollection(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
	{
		_factoryProvider = factoryProvider;
		_transitionDescriptions = transitionDescriptions;

		// Structural changes raise CollectionModified as well as cue and slide edits.
		CollectionChanged += OnCollectionChanged;
	}

	private void OnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => OnCollectionModified();

	public void Add() => Add(GenerateMask(GetDefaultName()));

	public void Add(TemplateSlide template) => Insert(Count, template);

	public void Add(SlideCue mask) => Insert(Count, mask);

	public SlideCue Insert(int index, TemplateSlide template)
	{
		var mask = GenerateMask(GetDefaultName(), template);
		Insert(index, mask);
		return mask;
	}

	public void Insert(int index, SlideCue mask) => InsertRange(index, [mask]);

	public void InsertRange(int index, IEnumerable<SlideCue> masks)
	{
		// Cues without a SlideAction are dropped. The array is captured once so that undo and redo
		// reuse the same instances.
		var inserted = masks.Where(mask => mask.SlideAction is not null).ToArray();
		OnInsert(index, inserted);
		UndoStack.Commit(UndoActionTypes.AddMask.ToAction(),
			undo: () => OnRemove(inserted),
			redo: () => OnInsert(index, inserted));
	}

	private void OnInsert(int index, IEnumerable<SlideCue> masks)
	{
		foreach (var mask in masks)
		{
			// Runs again on redo, against the names present at that moment.
			mask.Name = mask.Name.DuplicateName(this, c => c.Name);
			mask.DataModified += CueChanged;

			if (mask.SlideAction is not null)
			{
				mask.SlideAction.Slide.UndoStack = UndoStack;
				mask.SlideAction.Slide.DataModified += SlideModified;
			}
		}

		Collection.InsertRange(index, masks);
	}

	public void Remove(SlideCue mask) => RemoveRange([mask]);

	public void RemoveRange(IEnumerable<SlideCue> masks, bool keepNonEmpty = true)
	{
		UndoStack.BeginCommit(UndoActionTypes.RemoveMask.ToAction());
		// Keys are positions taken before removal. If the same mask is passed twice, its index
		// repeats and ToDictionary throws.
		var originalValues = masks.ToDictionary(IndexOf, m => m);
		OnRemove(masks);

		UndoStack.Commit(
			undo: () => originalValues.OrderBy(kv => kv.Key).ToList().ForEach(kv => Insert(kv.Key, kv.Value)),
			redo: () => OnRemove(masks));

		// The default mask is added inside the same commit, so one undo step reverts the removal
		// and the refill together.
		if (keepNonEmpty)
			EnsureCollectionIsNonEmpty();
		UndoStack.EndCommit(null, keepNonEmpty ? EnsureCollectionIsNonEmpty : null);
	}

	public void Clear() => RemoveRange(Collection.ToArray());

	private void OnRemove(IEnumerable<SlideCue> masks)
	{
		foreach (var mask in masks)
		{
			if (mask.SlideAction is not null)
			{
				// A detached slide keeps no undo stack and no longer raises CollectionModified.
				mask.SlideAction.Slide.UndoStack = null;
				mask.SlideAction.Slide.DataModified -= SlideModified;
			}
			mask.DataModified -= CueChanged;
		}

		Collection.RemoveRange(masks);
	}

	private void CueChanged(Pro.DO.Triggering.Cue cue) => OnCollectionModified();

	private void SlideModified(SlideBase slide) => OnCollectionModified();

	/// <summary>
	/// A cue without a SlideAction serializes with a null BaseSlide.
	/// </summary>
	public IEnumerable<ProMask> Serialize() => Collection.Select(m => new ProMask
	{
		Name = m.Name,
		BaseSlide = m.SlideAction?.Slide.Serialize().BaseSlide
	});

	private string GetDefaultName() =>
		LocalizedStrings.Get("AUDIENCE_LOOKS_DEFAULT_MASK_name")
		.DuplicateName(this, c => c.Name);

	private SlideCue GenerateMask(string name, TemplateSlide? template = null)
	{
		// Masks start transparent; any template is applied with no options.
		var slide = new CustomSlide(_factoryProvider, _transitionDescriptions)
		{
			BackgroundColor = Colors.Transparent,
		};

		if (template is not null)
			TemplateHelper.ApplyTemplate(slide, template, TemplateOptions.None);

		return new SlideCue(_factoryProvider, slide, _transitionDescriptions) { Name = name };
	}

	private void EnsureCollectionIsNonEmpty()
	{
		if (!Collection.Any())
		{
			Add();
		}
	}

	private void OnCollectionModified()
	{
		CollectionModified?.Invoke();
	}

	public void CutFrom(IEnumerable<SlideCue> items)
	{
		RemoveRange(items);
	}

	public void PasteInto(IEnumerable<SlideCue> items, int index)
	{
		InsertRange(index, items);
	}

	public void MoveTo(IEnumerable<SlideCue> items, int index)
	{
		// Collection.MoveTo records its steps on the stack, and the begin/end pair groups them
		// into one MoveMask step.
		UndoStack.BeginCommit(UndoActionTypes.MoveMask.ToAction());
		Collection.MoveTo(items, index, UndoStack);
		UndoStack.EndCommit();
	}

	public void ReplaceMasks(IEnumerable<SlideCue> masks)
	{
		var newMasks = masks.Where(mask => mask.SlideAction is not null).ToArray();

		// With no usable masks, the current list is left untouched.
		if (newMasks.Length is 0)
			return;

		var original = Collection.ToArray();
		// The old masks are detached without an undo record. Each Add then commits its own AddMask
		// step.
		OnRemove(original);
		
		newMasks.ForEach(Add);
	}
}
