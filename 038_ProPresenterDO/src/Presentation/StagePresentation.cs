/*
 * Keeps a presentation's cues, treated as stage layouts, in two-way sync with an intrinsic stage
 * entity document. A syncer created in SetupDocumentSyncer calls Bind, which pairs the first
 * arrangement group's cue list with the document's Layouts. TeardownDocumentSyncerAsync and
 * SetupDocumentSyncer are handed to a change-directory prompt. Between them, the syncer is cleared
 * and every cue is removed. Local data changes publish StageLayoutsUpdated, and sync in either
 * direction publishes StageLayoutsSynchronized. SlideTimelineItem finds a cue by ID on first
 * access and forwards that cue's property changes.
 */
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.ActionAndCommand;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.PropertyTracking;
using Pro.Common.Components.Settings;
using Pro.Common.Components.Settings.ValueTypes;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Serialization.DataManagement;
using Pro.UI.DialogService;
using ProPresenter.DO.Application;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Utility;
using ProPresenter.DO.Utility.Linking;
using ProPresenter.DO.Workspaces;
using FactoryExtension = Pro.Entity.Extensions.FactoryExtension;
using Theme = ProPresenter.DO.Themes.Theme;
using IDocument = Pro.Entity.IStage.Types.IDocument;
using IDocumentDoc = Pro.Entity.IStage.Types.IDocumentDoc;
using ILayout = Pro.Entity.IStage.Types.ILayout;
using Document = Pro.SerializationInterop.RVProtoData.Stage.Types.Document;

namespace ProPresenter.DO.Presentation;

[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class StagePresentation : CustomPresentation, IDocumentProvider
{
	/// <summary>
	/// Publishes StageLayoutsSynchronized from the binder and StageLayoutsUpdated from Save.
	/// </summary>
	private readonly IApplicationEventPublisher _eventPublisher;
	/// <summary>
	/// Set only by SetupDocumentSyncer and cleared by TeardownDocumentSyncerAsync; while it is
	/// null, GetDocument returns null and DocumentId returns Guid.Empty.
	/// </summary>
	private IEntityDocumentSyncer<IDocumentDoc> _syncer;
	private readonly IUiScheduler _scheduler;
	private readonly IDisposable _changeDirectoryRegistration;
	private IDisposable _changeSubscription;

	/// <summary>
	/// Returns the binder the syncer uses for one stage document; write-side callbacks push cue
	/// changes into doc.Layouts, apply-side callbacks push document changes into the cues, and both
	/// are delivered on the UI scheduler.
	/// </summary>
	public IReadOnlyObjectBinder<StagePresentation, IDocument> Bind(IUiScheduler scheduler, IDocument stageDocument)
	{
		// Matches cues to layout entities by cue ID and entity Uuid; the lambdas bind an existing
		// pair, create a new entity, create a blank cue, insert, move and remove cues within the
		// layout group.
		var layouts = new KeyedListBinding<SlideCue, ILayout>(
			layout => layout.ID,
			entity => entity.Uuid!.Value,
			(layout, entity) => layout.Bind(scheduler, FactoryProvider, entity),
			_ => FactoryExtension.Create<ILayout>(FactoryProvider.EntityFactory),
			_ => new SlideCue(FactoryProvider, new CustomSlide(FactoryProvider, TransitionDescriptions), TransitionDescriptions),
			(layout, index) => LayoutGroup().Cues.InsertCues(index, [layout]),
			(from, to) => LayoutGroup().Cues.Move(from, to),
			layout =>
			{
				// A removal that comes from the document must not become a local undo step.
				using var _ = UndoStack.StartIgnoreContext();
				RemoveCues([layout]);
			});

		var binder = new ObjectBinder<StagePresentation, IDocument>(this, stageDocument);
		// True only while Apply runs, so the write callback that Apply itself triggers does not
		// publish a second StageLayoutsSynchronized.
		var applying = false;

		binder.Bind(
			layoutGroup => layoutGroup.ArrangementGroups.WhenCollectionChanges().StartWith(layoutGroup.ArrangementGroups)
				.Select(_ => layoutGroup.ArrangementGroups.FirstOrDefault()?.Cues.WhenCollectionChangeArgs() ?? Observable.Empty<NotifyCollectionChangedEventArgs>())
				.Switch(),
			r => r.Layouts.WhenCollectionChanges,
			(layoutGroup, change, doc) =>
			{
				layouts.Write(layoutGroup.LayoutGroup().Cues, change, doc.Layouts);
				if (applying is false)
					_eventPublisher.Publish(new StageLayoutsSynchronized());
			},
			(doc, layoutGroup) =>
			{
				// The finally block resets the flag even if Apply throws, so later local edits
				// still publish.
				applying = true;
				try
				{
					layouts.Apply(doc.Layouts, layoutGroup.LayoutGroup().Cues);
				}
				finally
				{
					applying = false;
				}

				// Published once per apply, after the flag is cleared.
				_eventPublisher.Publish(new StageLayoutsSynchronized());
			},
			deliverOn: scheduler.Scheduler);
		return binder;
	}

	/// <summary>
	/// Returns the first arrangement group, creating it without an undo entry when none exists, so
	/// the binder always has a cue list to write into.
	/// </summary>
	private CueGroup LayoutGroup()
	{
		var group = ArrangementGroups.FirstOrDefault();
		if (group is not null)
			return group;

		using var _ = UndoStack.StartIgnoreContext();
		return ArrangementGroups.AddArrangementGroup(new GroupLabel(DefaultGroupName));
	}

	protected virtual Theme? StageTheme => DataVault.Themes?.StageTheme;

	protected override bool HasVariableSlideSizes => true;

	protected IFlagService FlagService { get; }

	public IEnumerable<SlideCue> Layouts => Cues;
	/// <summary>
	/// Keeps only layouts whose slide action holds a CustomSlide; cues with no slide action or
	/// another slide type are skipped.
	/// </summary>
	public IEnumerable<CustomSlide> LayoutSlides => Layouts.Select(l => l.SlideAction?.Slide as CustomSlide).NotNull();

	public StagePresentation(IApplicationEventPublisher eventPublisher, IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, IUiScheduler scheduler, IMessageDialogService messageDialogService, ICurrentTime currentTime, IChangeDirectoryPrompt changeDirectoryPrompt)
		: base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime)
	{
		_eventPublisher = eventPublisher;
		// The ignore context stays open for the rest of the constructor, so the initial group is
		// not undoable.
		using var _ = UndoStack.StartIgnoreContext();
		FlagService = flagService;
		_scheduler = scheduler;
		ArrangementGroups.AddArrangementGroup(new GroupLabel(DefaultGroupName));

		// The returned registration is disposed along with _syncer and _changeSubscription, as
		// listed in the AsyncDisposable attribute.
		_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
			TeardownDocumentSyncerAsync,
			SetupDocumentSyncer));

		// Every data modification republishes the current ID/name list through Save.
		DataModified += OnDataModified;
	}

	private async Task TeardownDocumentSyncerAsync()
	{
		// Fields are captured and nulled before any await, so GetDocument and DocumentId see no
		// syncer while disposal is still running.
		var syncer = _syncer;
		var subscription = _changeSubscription;
		_syncer = null;
		_changeSubscription = null;

		subscription?.Dispose();

		if (syncer is not null)
			await syncer.DisposeAsync();

		// Clearing the cues is not recorded, and the undo history is then wiped because it refers
		// to cues that no longer exist.
		using var _ = UndoStack?.StartIgnoreContext();
		RemoveCues(Cues);
		UndoStack?.Clear();
	}

	private void SetupDocumentSyncer()
	{
		using (StartupProfile.BeginReload("reload_stage"))
		{
			// Ensures a group exists before the syncer binds, without adding an undo entry.
			if (ArrangementGroups.Count == 0)
			{
				using var __ = UndoStack.StartIgnoreContext();
				ArrangementGroups.AddArrangementGroup(new GroupLabel(DefaultGroupName));
			}

			_syncer = FactoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IDocumentDoc>(IntrinsicDocumentType.Stage, doc => Bind(_scheduler, doc));

			// Any remote document change clears the local undo stack, explained with the stage
			// layouts header string.
			_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler, RemoteChangeUndo.Explain("ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title"));
		}
	}

	/// <summary>
	/// Reacts only to external deletions. It replaces all cues with one cue from the stage theme's
	/// second template. With fewer than two templates, ElementAtOrDefault(1) yields null, and
	/// CreateLayoutCue falls back to the first template.
	/// </summary>
	private void SyncFileDeleted(DataClearSource clearSource)
	{
		if (clearSource != DataClearSource.External) return;
		using (UndoStack?.StartIgnoreContext())
		{
			RemoveCues(Cues);
			AddCue(StageTheme?.ElementAtOrDefault(1));
		}
	}

	public override SlideCue AddCue(TemplateSlide? targetTemplate = null, SlideCue? targetCue = null)
	{
		var cue = CreateLayoutCue(targetTemplate);
		InsertCue(cue, targetCue);

		return cue;
	}

	/// <summary>
	/// Clones the chosen template slide, or builds a blank CustomSlide. It then resizes the slide
	/// to the first stage screen arrangement's total size, or to the primary display's width and
	/// height when there is none.
	/// </summary>
	private SlideCue CreateLayoutCue(TemplateSlide? targetTemplate = null)
	{
		var slide = targetTemplate ?? StageTheme?.FirstOrDefault();
		var slideBase = slide?.Slide.Clone() ?? new CustomSlide(FactoryProvider, TransitionDescriptions);

		var outputSizes = OutputVault.StageScreenArrangementCollection?.FirstOrDefault()?.TotalSize;
		slideBase.ChangeSize(outputSizes ?? new((double)TargetDisplay.PrimaryDisplay.Width, (double)TargetDisplay.PrimaryDisplay.Height));

		var slideCue = new SlideCue(FactoryProvider, slideBase, TransitionDescriptions)
		{
			Name = targetTemplate?.Name ?? LocalizedStrings.Get("EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title"),
		};
		return slideCue;
	}

	/// <summary>
	/// Serializes one protobuf layout per cue, with ID, name and base slide; Slide is null for a
	/// cue without a slide action.
	/// </summary>
	public Document SerializeStageDocument()
	{
		var document = new Document()
		{
			ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize()
		};

		foreach (var layout in Cues)
			document.Layouts.Add(new Pro.SerializationInterop.RVProtoData.Stage.Types.Layout()
			{
				Uuid = layout.ID.ToUUID(),
				Name = layout.Name,
				Slide = layout.SlideAction?.Slide.Serialize().BaseSlide
			});

		return document;
	}

	private void OnDataModified(IPresentation presentation)
	{
		Save();
	}

	internal void Save()
	{
		// The ID/name pairs are a lazy LINQ projection, so they reflect the cues at the moment a
		// subscriber enumerates them.
		_eventPublisher.Publish(new StageLayoutsUpdated(Layouts.Select(l => (l.ID, l.Name))));
	}

	public Pro.CoreApplication.Document.IDocument? GetDocument()
	{
		// Exports a full snapshot of the synced document tagged with the syncer's ID.
		return _syncer == null ? null : new StageDocument(_syncer.Document!.ExportFullSnapshot(), _syncer.Id);
	}

	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}

public class SlideTimelineItem : LinkedNotifyPropertyChangedBase, ITimelineSlideItem
{
	private readonly PresentationBase _presentation;
	/// <summary>
	/// Reported as IsEnabled only until the matching cue has been found.
	/// </summary>
	private readonly bool _isEnabled;
	private SlideCue? _slideCue;

	public Guid ID { get; }

	public string Name => Slide?.SlideAction?.Label?.Text ?? string.Empty;

	public bool IsEnabled => Slide?.IsEnabled ?? _isEnabled;

	public TimelineItemType TimelineItemType => TimelineItemType.Slide;

	public SlideCue? Slide
	{
		get
		{
			// Each access searches all groups until a cue with this ID appears. After that the cue
			// is cached, and weak handlers forward its changes. If none matches, null is returned
			// and the search runs again next time.
			if (_slideCue is null)
			{
				var slide = _presentation.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault(c => c.ID == ID);

				if (slide is not null)
				{
					_slideCue = slide;
					PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(Name));
					PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(IsEnabled));
					PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.GroupName));
					PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.GroupColor));

					// Raised once on discovery so bindings replace the empty or fallback values
					// they showed before the cue was found.
					OnPropertyChanged(nameof(Name));
					OnPropertyChanged(nameof(IsEnabled));
					OnPropertyChanged(nameof(SlideCue.GroupName));
					OnPropertyChanged(nameof(SlideCue.GroupColor));
				}
			}

			return _slideCue;
		}
	}

	public string GroupName => Slide?.GroupName ?? string.Empty;

	public Color? GroupColor => Slide?.GroupColor;

	public SlideTimelineItem(Guid id, bool isEnabled, PresentationBase presentation)
	{
		ID = id;
		_isEnabled = isEnabled;
		_presentation = presentation;
	}

	/// <summary>
	/// Re-raises each watched cue property under the same name on this item; other property names
	/// are ignored.
	/// </summary>
	private void OnSlideCueChanged(object? sender, PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
			case nameof(Name):;
				OnPropertyChanged(nameof(Name));
				break;
			case nameof(IsEnabled):
				OnPropertyChanged(nameof(IsEnabled));
				break;
			case nameof(SlideCue.GroupName):
				OnPropertyChanged(nameof(SlideCue.GroupName));
				break;
			case nameof(SlideCue.GroupColor):
				OnPropertyChanged(nameof(SlideCue.GroupColor));
				break;
		}
	}
}
