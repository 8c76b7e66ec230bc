using System.Collections;
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.Entity.Persistence;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;
using Document = Pro.SerializationInterop.RVProtoData.Template.Types.Document;
using IDocumentDoc = Pro.Entity.ITemplate.Types.IDocumentDoc;
using ITemplateSlide = Pro.Entity.ITemplate.Types.ISlide;

namespace ProPresenter.DO.Themes;

/// <summary>
/// A named set of template slides stored in its own folder (Path). Edits of the theme or of any of
/// its slides raise DataModified, and every slide shares the theme's undo stack.
/// </summary>
public class Theme : NotifyPropertyChangedBase, IReadOnlyList<TemplateSlide>, INotifyCollectionChanged, IIdentifiable, IDisposable, ICutPasteCollection<TemplateSlide>
{
	private readonly ConcurrentObservableCollection<TemplateSlide> _slides = new();
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private string _name;

	public Theme(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService,
		string name = "", string path = "", Guid? id = null)
	{
		_factoryProvider = factoryProvider;
		TransitionDescriptions = transitionDescriptions;
		FlagService = flagService;
		_name = name;
		Path = path;
		ID = id ?? Guid.NewGuid();
		_slides.CollectionChanged += (_, e) => {
			CollectionChanged?.Invoke(this, e);
			OnPropertyChanged(nameof(Count));
		};
	}

	public event NotifyCollectionChangedEventHandler? CollectionChanged;

	public event Action<string, Theme, TemplateSlide?>? DataModified;

	/// <summary>Raised after Name changes, so the theme's file can be renamed.</summary>
	public event Action<Theme>? Renamed;

	public Guid ID { get; }

	public string Name
	{
		get => _name;
		set => SetValue(nameof(Name), ref _name, value, () =>
		{
			OnDataModified(nameof(Name));
			Renamed?.Invoke(this);
		});
	}

	/// <summary>The folder that holds the theme's file.</summary>
	public string Path { get; private set; }

	public UndoStack UndoStack { get; } = new();

	public ITransitionDescriptionCollection TransitionDescriptions { get; }

	public IFlagService FlagService { get; }

	/// <summary>Whether slides added without a name get a default one.</summary>
	protected virtual bool UseDefaultTemplateName => true;

	public int Count => _slides.Count;

	public TemplateSlide this[int index] => _slides[index];

	public int IndexOf(TemplateSlide slide) => _slides.IndexOf(slide);

	public bool Contains(TemplateSlide slide) => _slides.Contains(slide);

	public IEnumerator<TemplateSlide> GetEnumerator() => _slides.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	/// <summary>The theme's file moved to <paramref name="directory"/>, whose last segment is the theme's name.</summary>
	public void Relocate(string directory)
	{
		Path = directory;
		_name = LogicalPath.GetFileName(directory);
		OnPropertyChanged(nameof(Path));
		OnPropertyChanged(nameof(Name));
	}

	public void Add(TemplateSlide slide) => Insert(Count, slide);

	public void Add(IEnumerable<TemplateSlide> slides) => slides.ToArray().ForEach(Add);

	/// <summary>Inserts the slide; with <paramref name="undoable"/> the insert is recorded on the undo stack.</summary>
	public void Insert(int index, TemplateSlide slide, bool undoable = false)
	{
		if (UseDefaultTemplateName && string.IsNullOrEmpty(slide.Name))
			slide.Name = LocalizedStrings.Get("THEMES_NEW_TEMPLATE_name").DuplicateName(_slides, s => s.Name);
		InsertFromDocument(index, slide);
		if (undoable)
			UndoStack.Commit(() => Remove(slide, false), () => InsertFromDocument(index, slide));
	}

	/// <summary>Inserts the slide as it is, recording nothing on the undo stack.</summary>
	public void InsertFromDocument(int index, TemplateSlide slide)
	{
		Attach(slide);
		_slides.Insert(Math.Clamp(index, 0, _slides.Count), slide);
		OnDataModified(nameof(Count), slide);
	}

	/// <summary>Removes the slides as one undoable step (the editor's cut).</summary>
	public void CutFrom(IEnumerable<TemplateSlide> slides) => Remove(slides);

	/// <summary>Inserts the slides at <paramref name="index"/> as one undoable step.</summary>
	public void PasteInto(IEnumerable<TemplateSlide> slides, int index)
	{
		_slides.InsertTo(slides, index, UndoStack, Attach, Detach);
		OnDataModified(nameof(Count));
	}

	/// <summary>Moves the slides to the drop position <paramref name="index"/> as one undoable step.</summary>
	public void MoveTo(IEnumerable<TemplateSlide> slides, int index)
	{
		_slides.MoveTo(slides, index, UndoStack);
		OnDataModified(nameof(Count));
	}

	public void Remove(TemplateSlide slide, bool undoable = true) => Remove([slide], undoable);

	public void Remove(IEnumerable<TemplateSlide> slides, bool undoable = true)
	{
		_slides.RemoveItems(slides, undoable ? UndoStack : null, Attach, Detach);
		OnDataModified(nameof(Count));
	}

	public void Clear() => Remove(_slides.ToArray(), false);

	private void Attach(TemplateSlide slide)
	{
		slide.ParentTheme = this;
		slide.UndoStack = UndoStack;
		slide.DataModified += OnSlideModified;
	}

	private void Detach(TemplateSlide slide)
	{
		slide.DataModified -= OnSlideModified;
		if (slide.ParentTheme == this)
			slide.ParentTheme = null;
	}

	private void OnSlideModified(string propName, TemplateSlide slide) => OnDataModified(propName, slide);

	protected void OnDataModified(string propName, TemplateSlide? slide = null) => DataModified?.Invoke(propName, this, slide);

	public Document Serialize()
	{
		Document document = new() { ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize() };
		document.Slides.AddRange(_slides.Select(slide => slide.Serialize()));
		return document;
	}

	/// <summary>
	/// Replaces the slides with the document's. With <paramref name="ignoreUndo"/> nothing is
	/// recorded on the undo stack.
	/// </summary>
	public void Deserialize(Document document, bool ignoreUndo)
	{
		using var _ = ignoreUndo ? UndoStack.StartIgnoreContext() : null;
		ApplicationData applicationData = ApplicationData.Deserialize(document.ApplicationInfo);
		Clear();
		foreach (var protoSlide in document.Slides)
		{
			CustomSlide customSlide = new(_factoryProvider, TransitionDescriptions);
			customSlide.DeserializeSlide(protoSlide.BaseSlide, applicationData);
			TemplateSlide slide = new(_factoryProvider, customSlide, FlagService) { Name = protoSlide.Name };
			slide.Actions.Deserialize(protoSlide.Actions, applicationData);
			InsertFromDocument(Count, slide);
		}
	}

	/// <summary>Binds the slides to the theme document's slides, each through its own binder.</summary>
	public ObjectBinder<Theme, IDocumentDoc> Bind(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory, IFlagService flagService, IDocumentDoc document)
	{
		IReadOnlyObjectBinder BindSlide(TemplateSlide slide, ITemplateSlide entity, bool fromModel)
		{
			var binder = TemplateSlide.CreateBinder(scheduler, actionBinderFactory, slide, entity);
			if (fromModel)
				binder.InitializeRightFromLeft();
			else
				binder.InitializeLeftFromRight();
			entity.RegisterLinkedDisposable(binder);
			return binder;
		}

		return new ObjectBinder<Theme, IDocumentDoc>(this, document)
			.Bind<Theme, IReadOnlyList<ITemplateSlide>>(l => l.WhenCollectionChanges(), r => r.Slides.WhenCollectionChanges,
				(l, r) => r.Slides.SynchronizeFrom(l, (m, e) => m.ID == e.BaseSlide.Value?.Uuid.Value, m => {
					var entity = factoryProvider.EntityFactory.Create<ITemplateSlide>();
					BindSlide(m, entity, true);
					return entity;
				}, null),
				(r, l) => r.Slides.Items.SynchronizeTo(l, (e, m) => m.ID == e.BaseSlide.Value?.Uuid.Value, (e, i) => {
					TemplateSlide slide = new(factoryProvider, l.TransitionDescriptions, flagService);
					BindSlide(slide, e, false);
					l.InsertFromDocument(i, slide);
				}, l._slides.Move, i => l.Remove(l[i], false)),
				scheduler: scheduler.Scheduler);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>Unhooks the slides; the theme's files are left alone.</summary>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
			_slides.ForEach(Detach);
	}
}
