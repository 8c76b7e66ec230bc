/*
 * Edits the template slides of a theme. The selected theme's templates are mirrored into the
 * inherited Slides list and into a parallel SlideContainers list, and the theme's
 * collection-change events keep both in step. Add, paste, delete, drop and duplicate edit the
 * theme inside one undo commit each. Every commit records an undo step that restores the earlier
 * selection, changes the theme while selection is ignored, selects the result, records a redo step
 * that reselects it, and then closes. The selected slide sets SelectedTemplate, which moves event
 * subscriptions, feeds the inspector and reloads the background image.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
	public class TemplateEditorVM : SlideEditorVM, ITemplateEditorVM, ProPresenter.UI.ViewModels.ITemplateEditorVM
	{
		/// <summary>
		/// Set only through the Theme setter, which keeps the CollectionChanged subscription on the
		/// current theme alone.
		/// </summary>
		private Theme _theme;

		private TemplateSlide _selectedTemplate;

		/// <summary>
		/// Holds one container per template in the same order as Slides, because GetSlide reads
		/// slides by index from this list, so the two lists must stay aligned.
		/// </summary>
		public ObservableCollection<SlideContainerBase> SlideContainers { get; } = [];

		public override CommandTargetType CommandTargetType => CommandTargetType.TemplateEditor;

		public ThemeCollection Themes { get; }

		public Theme Theme
		{
			get { return _theme; }

			set
			{
				// Both lists are cleared first, so a null theme leaves the editor empty. The old
				// theme is unsubscribed, so it can no longer change these lists. StackChanged
				// reports the new theme's undo stack and is not raised for null.
				SetValue(nameof(Theme), ref _theme, value, (o, n) =>
				{
					Slides.Clear();
					SlideContainers.Clear();
					if (o is not null)
						o.CollectionChanged -= Theme_CollectionChanged;
					if (n is not null)
					{
						n.CollectionChanged += Theme_CollectionChanged;
						foreach (var templateSlide in n)
						{
							Slides.Add(templateSlide.Slide);
							SlideContainers.Add(new TemplateSlideContainer(templateSlide));
						}
						// When the theme has no templates, FirstOrDefault gives null, so nothing
						// is selected.
						SelectSlide(Slides.FirstOrDefault());
						StackChanged?.Invoke(n.UndoStack);
					}
					OnPropertyChanged(nameof(SelectedItemName));
				});
			}
		}

		public override string SelectedItemName
		{
			// Gives an empty name when no theme is loaded.
			get { return Theme?.Name ?? string.Empty; }

			set
			{
				// With no theme the new name is dropped and no change is raised.
				if (Theme is null)
					return;
				Theme.Name = value;
				OnPropertyChanged(nameof(SelectedItemName));
			}
		}

		/// <summary>
		/// Falls back to the base colour when no slide is selected.
		/// </summary>
		protected override Color PrimaryBackgroundColor => SelectedSlide?.BackgroundColor ?? base.PrimaryBackgroundColor;

		public override bool UsePrimaryBackground
		{
			get => SelectedSlide?.UseBackgroundColor ?? false;
			set
			{
				if (SelectedSlide is not null)
					SelectedSlide.UseBackgroundColor = value;
			}
		}

		/// <summary>
		/// Template editing has no secondary background: the getter is always false and the setter
		/// discards the value.
		/// </summary>
		public override bool UseSecondaryBackground
		{
			get => false;
			set { }
		}

		/// <summary>
		/// Template mode resolves media against the theme's asset folder, and RALVAVIA template mode uses the
		/// base root. Any other edit mode throws.
		/// </summary>
		protected override string? MediaRoot => EditMode switch
		{
			EditMode.Template => Theme?.GetAssetPath(),
			EditMode.RALVAVIATemplate => base.MediaRoot,
			_ => throw new NotSupportedException()
		};

		public TemplateSlide? SelectedTemplate
		{
			get { return _selectedTemplate; }

			set
			{
				// Moves both invalidation subscriptions to the new template and hands it to the
				// inspector. It then calls the media handler directly, so the background image
				// reloads for the new selection, null included, even when no event fires.
				SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value, (o, n) =>
				{
					if (o is not null)
					{
						o.VisualInvalidated -= Template_VisualInvalidated;
						o.MediaActionVisualInvalidated -= Template_MediaActionVisualInvalidated;
					}
					if (n is not null)
					{
						n.VisualInvalidated += Template_VisualInvalidated;
						n.MediaActionVisualInvalidated += Template_MediaActionVisualInvalidated;
					}
					TemplateSlideInspectorVM.SelectedTemplate = n;
					Template_MediaActionVisualInvalidated();
				});
			}
		}

		private void Template_MediaActionVisualInvalidated()
		{
			// Starts the load without awaiting it.
			LoadBackgroundImageAsync().ExecuteAsync();
		}

		/// <summary>
		/// Filters the theme itself, so results come in theme order, not selection order, and only
		/// templates still in the theme appear. Throws when no theme is loaded.
		/// </summary>
		private IEnumerable<TemplateSlide> SelectedTempletSlides
		{
			get
			{
				Theme.ThrowWhenNull();
				var orderedSlides = OrderedSelectedSlides;
				return Theme.Where(x => orderedSlides.Contains(x.Slide));
			}
		}

		/// <summary>
		/// Each read builds a new command, and its can-execute check reads the current theme and
		/// selection.
		/// </summary>
		public override System.Windows.Input.ICommand DuplicateCommand => new RelayCommand(OnDuplicateCommand, () => Theme is not null && SelectedSlides.Any());

		/// <summary>
		/// Adding needs a theme and is refused in RALVAVIATemplate mode, whatever template is
		/// passed.
		/// </summary>
		public override ICommand<TemplateSlide> AddCommand => new RelayCommand<TemplateSlide>(OnAddCommand, t => Theme is not null && EditMode != EditMode.RALVAVIATemplate);

		public override System.Windows.Input.ICommand DeleteCommand => new RelayCommand(OnDeleteCommand, IsRemovable);

		public override System.Windows.Input.ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => Theme is not null && SelectedSlides.Any());

		public override System.Windows.Input.ICommand CutCommand => new RelayCommand(OnCutCommand, () => Theme is not null && SelectedSlides.Any());

		public override System.Windows.Input.ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommand, CanPasteSlides);

		public event Action<UndoStack>? StackChanged;

		public TemplateEditorVM(IEditorService service, IThemeRepo themeRepo, IApp app, ITimerFactory timerFactory, IImport import, IProPresenterResourceService resourceService, IProcessHelper processHelper
			, System.IO.Abstractions.IFileSystem fileSystem, IAdvanced advanced, IGeneral general, IImportProcessFactory importProcessFactory, IProPresenterDOFactoryProvider factoryProvider
			, Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions, Pro.UI.DialogService.IMessageDialogService messageDialogService, Pro.Common.FeatureFlag.IFlagService flagService
			, ICurrentTime currentTime, IStickersWindowService stickersWindowService, IStickerMediaImporter stickerImporter, IStickerAnalyticEventsPublisher stickerAnalytics)
			: base(service, app, timerFactory, import, resourceService, processHelper, fileSystem, advanced, general, importProcessFactory, factoryProvider, transitionDescriptions, messageDialogService, flagService, currentTime, stickersWindowService, stickerImporter, stickerAnalytics)
		{
			Themes = themeRepo.Themes;

			// Links each slide background property to the editor properties derived from it:
			// UsePrimaryBackground, PrimaryBackgroundColor and Background.
			LinkProperties(nameof(SlideBase.UseBackgroundColor), [nameof(UsePrimaryBackground), nameof(Background)]);
			LinkProperties(nameof(SlideBase.BackgroundColor), [nameof(PrimaryBackgroundColor), nameof(Background)]);
		}

		protected override void OnDropSlidesCommand(DragDropCommandParameters<CustomSlide, PresentationBase> e)
		{
			Theme.ThrowWhenNull();

			// Dropped slides are sorted by their current position. Null Items becomes an empty
			// array.
			var slides = e.Items?.OrderBy(Slides.IndexOf).ToArray() ?? [];
			// Example: target at index 2 gives 2 when dropped before and 3 when dropped after.
			// With no target it gives -1 or 0.
			var intervalIndex = (e.TargetItem is null ? -1 : Slides.IndexOf(e.TargetItem)) + (e.DroppedBefore ? 0 : 1);

			// Copied before anything changes, so the undo step can restore this selection.
			var originalSelectedSlides = SelectedSlides.ToArray();
			var tempalates = GetTemplatesFromSlides(slides);
			Theme.UndoStack.BeginCommit(UndoActionTypes.MoveTemplates.ToAction());
			// Selection changes made while the theme is edited are ignored until
			// StopIgnoringSelection below.
			StartIgnoringSelection();
			Theme.UndoStack.Commit(() =>
			{
				AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
			}, () => { });
			// A copy-drop pastes clones and points slides at the clones' slides, so the copies end
			// up selected. A move keeps the same objects.
			if (e.Copy)
			{
				tempalates = tempalates.CloneItems();
				Theme.PasteInto(tempalates, intervalIndex);
				slides = tempalates.Select(t => t.Slide).ToArray();
			}
			else
			{
				Theme.MoveTo(tempalates, intervalIndex);
			}

			StopIgnoringSelection();
			SelectSlides(slides);
			// Redo reselects the dropped slides. Undo does nothing here, because the first commit
			// already restores the selection.
			Theme.UndoStack.Commit(() => { }, () =>
			{
				AllowSelectionForBlock(() => SelectSlides(slides));
			});
			Theme.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
		}

		protected override void OnSelectedSlideChanged(CustomSlide? oldValue, CustomSlide? newValue)
		{
			SelectedTemplate = GetTemplateFromSlide(newValue);

			if (oldValue is not null)
				oldValue.VisualInvalidated -= NotifyBackgroundChanged;

			if (newValue is not null)
				newValue.VisualInvalidated += NotifyBackgroundChanged;

			OnPropertyChanged(nameof(UsePrimaryBackground));
			OnPropertyChanged(nameof(Background));
			OnPropertyChanged(nameof(Slides));
			OnPropertyChanged(nameof(SelectedItemName));
			NotifyBackgroundChanged();
		}

		private void Template_VisualInvalidated(TemplateSlide template)
		{
			NotifyBackgroundChanged();
		}

		private void NotifyBackgroundChanged()
		{
			OnPropertyChanged(nameof(IncludeBackground));
			OnPropertyChanged(nameof(BackgroundImageScale));
			OnPropertyChanged(nameof(BackgroundImageAlignment));
		}

		protected override void OnDeleteElementsCommand(IEnumerable<SlideElementBase> elements)
		{
			// In RALVAVIATemplate mode, deletion goes ahead only if at least one closed bezier
			// path whose text link is of the RALVAVIATemplate type stays outside the deleted set.
			// Example: a slide has two such paths; deleting one is allowed, deleting both is
			// denied. With no selected slide the check is null, not true, so the dialog shows as
			// well.
			if (EditMode == EditMode.RALVAVIATemplate)
			{
				var slide = SelectedSlide;
				if (slide?.Elements.Except(elements).OfType<ClosedBezierPath>().Any(e =>
					{
						var linked = e.TextLink.LinkedObject;
						if (linked is null)
							return false;
						return linked.LinkedTextType == LinkedTextType.RALVAVIATemplate;
					}) != true)
				{
					MessageDialogService.ShowDialog(string.Empty, $"{LocalizedStrings.Get("EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message")}\n\n{LocalizedStrings.Get("EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info")}", DefaultButtons.OK, defaultButton: DefaultButtons.OK);
					return;
				}
			}

			base.OnDeleteElementsCommand(elements);
		}

		private void Theme_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// New items go in at consecutive indices from NewStartingIndex. Example: two templates
			// added at 3 put the first slide and container at 3 and the second at 4, since index
			// is bumped after InsertSlide and the container uses index - 1. Old items are removed
			// first.
			var index = e.NewStartingIndex;
			e.OldItems?.Cast<TemplateSlide>().ForEach(t =>
			{
				Slides.Remove(t.Slide);
				// Containers are matched to removed templates by slide reference.
				SlideContainers.RemoveIf(c => c.Slide == t.Slide);
			});
			e.NewItems?.Cast<TemplateSlide>().ForEach(t =>
			{
				InsertSlide(t.Slide, index++);
				SlideContainers.Insert(index - 1, new TemplateSlideContainer(t));
			});
			OnPropertyChanged(nameof(Slides));
		}

		private void OnDuplicateCommand()
		{
			// Duplicating goes through the clipboard, replacing what it held, and pastes after the
			// last selected slide.
			OnCopyCommand();
			OnPasteCommand();
		}

		private void OnAddCommand(TemplateSlide? templateSlide)
		{
			Theme.ThrowWhenNull();

			// The new template goes after the last selected slide in order, or at the end when
			// nothing is selected. Example: selection at 1 and 4 inserts at 5.
			var lastSelectedSlide = OrderedSelectedSlides.LastOrDefault();
			var index = lastSelectedSlide is null ? Slides.Count : Slides.IndexOf(lastSelectedSlide) + 1;

			Theme.UndoStack.BeginCommit(UndoActionTypes.AddTemplate.ToAction());
			StartIgnoringSelection();
			Theme.UndoStack.Commit(() =>
			{
				AllowSelectionForBlock(() => SelectSlide(lastSelectedSlide));
			}, () => { });

			// With no template passed, a new default one is built.
			var newTemplate = templateSlide ?? new TemplateSlide(FactoryProvider, TransitionDescriptions, FlagService);

			Theme.Insert(index, newTemplate, true);

			StopIgnoringSelection();
			SelectSlide(newTemplate.Slide);
			Theme.UndoStack.Commit(() => { }, () =>
			{
				AllowSelectionForBlock(() => SelectSlide(newTemplate.Slide));
			});
			Theme.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
		}

		private void OnCopyCommand()
		{
			// Copies the selected slides' templates in selection order.
			ClipboardManagerHelper.CopyFromCollection(GetTemplatesFromSlides(OrderedSelectedSlides));
		}

		private void OnCutCommand()
		{
			OnCopyCommand();
			OnDeleteCommand();
		}

		private bool CanPasteSlides()
		{
			return PasteStrategy.CanPasteSlides<TemplateSlide>(s => s.Slide.Elements, null);
		}

		private void OnPasteCommand()
		{
			Theme.ThrowWhenNull();

			// If the last selected slide isn't found, IndexOf gives -1 and pasting starts at index
			// 0.
			var intervalIndex = Slides.IndexOf(OrderedSelectedSlides.LastOrDefault()) + 1;
			var originalSelectedSlides = SelectedSlides.ToArray();
			Theme.UndoStack.BeginCommit(UndoActionTypes.PasteSlide.ToAction());

			StartIgnoringSelection();
			Theme.UndoStack.Commit(() =>
			{
				AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
			}, () => { });
			var templates = PasteStrategy.PasteSlides<Theme, TemplateSlide>(Theme, intervalIndex).ToArray();
			var pastedSlides = templates.Select(c => c.Slide).ToArray();
			// Media comes from each pasted template's media action and from its slide elements. It
			// is copied to an array so that the undo and redo steps act on the same set.
			var mediaToAdd = templates.Select(x => x.MediaAction?.Media).OfType<ITrackedMedia>()
				.Concat(pastedSlides.SelectMany(x => CustomSlide.GetTrackedMediaFromElements(x.Elements))).ToArray() as IEnumerable<ITrackedMedia>;
			mediaToAdd.ForEach(x => x.AddToMediaServiceAndApplyTransform(true));

			StopIgnoringSelection();

			SelectSlides(pastedSlides);
			// Undo unregisters the pasted media. Redo registers it again and reselects the pasted
			// slides.
			Theme.UndoStack.Commit(() =>
			{
				mediaToAdd.ForEach(x => x.RemoveFromMediaService(false, true));
			}, () =>
			{
				mediaToAdd.ForEach(x => x.AddToMediaServiceAndApplyTransform(true));
				AllowSelectionForBlock(() => SelectSlides(pastedSlides));
			});
			Theme.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
		}

		private void OnDeleteCommand()
		{
			Theme.ThrowWhenNull();
			// The slide to select afterwards is found from the first selected slide, falling back
			// to the first slide not being deleted. First() needs a non-empty selection.
			var previousSlide = GetSlideAtOffset(Slides, OrderedSelectedSlides.First(), false) ?? Slides.Except(SelectedSlides).FirstOrDefault();

			var originalSelectedSlides = SelectedSlides.ToArray();

			Theme.UndoStack.BeginCommit(UndoActionTypes.RemoveTemplate.ToAction());
			StartIgnoringSelection();
			Theme.UndoStack.Commit(() =>
			{
				AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
			}, () => { });

			// Gathered before Remove, because SelectedTempletSlides filters the theme and would
			// miss templates that are already removed.
			var mediaToRemove = OrderedSelectedSlides.SelectMany(x => CustomSlide.GetTrackedMediaFromElements(x.Elements))
				.Concat(SelectedTempletSlides.Select(x => x.MediaAction?.Media).OfType<ITrackedMedia>()).ToArray() as IEnumerable<ITrackedMedia>;

			Theme.Remove(GetTemplatesFromSlides(OrderedSelectedSlides).ToArray());
			mediaToRemove.ForEach(x => x.RemoveFromMediaService(false, true));
			StopIgnoringSelection();

			SelectSlide(previousSlide);
			// Undo registers the media again. Redo unregisters it and restores the later
			// selection.
			Theme.UndoStack.Commit(() =>
			{
				mediaToRemove.ForEach(x => x.AddToMediaServiceAndApplyTransform(true));
			}, () =>
			{
				mediaToRemove.ForEach(x => x.RemoveFromMediaService(false, true));
				AllowSelectionForBlock(() => SelectSlide(previousSlide));
			});
			Theme.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
		}

		private bool IsRemovable()
		{
			// Deletion needs at least one slide left unselected, so the theme always keeps one
			// template. Deletion is also blocked in preview mode.
			return Theme is not null && EditMode != EditMode.RALVAVIATemplate && SelectedSlides.Any() && Slides.Except(SelectedSlides).Any();
		}

		private TemplateSlide? GetTemplateFromSlide(CustomSlide? slide)
		{
			// Searches the theme linearly by slide reference. Gives null when there is no theme,
			// no slide, or no match.
			return slide is null ? null : Theme?.FirstOrDefault(t => t.Slide == slide);
		}

		private IEnumerable<TemplateSlide> GetTemplatesFromSlides(IEnumerable<CustomSlide> slides)
		{
			// Slides without a template in the current theme are dropped.
			return slides.Select(GetTemplateFromSlide).NotNull();
		}

		protected override CustomSlide? GetSlide(int slideIndex)
		{
			// Gives null for an index outside the containers.
			return SlideContainers.ElementAtOrDefault(slideIndex)?.Slide;
		}

		protected override IEnumerable<MediaAction> GetMediaActions()
		{
			// Reads the media actions of the inspector's template, or none when it has no
			// template.
			return TemplateSlideInspectorVM.SelectedTemplate?.Actions.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>();
		}

		protected override ArrangedCue GetArrangedCueFromSelectedSlide()
		{
			// Both a selected slide and its template are required, otherwise this throws.
			SelectedSlide.ThrowWhenNull();
			SelectedTemplate.ThrowWhenNull();
			var cue = CueHelper.ToCue(
				SelectedSlide,
				FactoryProvider, TransitionDescriptions);
			// The template's actions are appended to the cue built from its slide.
			SelectedTemplate.Actions.ForEach(cue.Actions.Add);
			// The cue is wrapped in a new group with an empty label, inside a newly built
			// presentation.
			return new ArrangedCue(cue, new CueGroup(new CustomPresentation(App, TimerFactory, FactoryProvider, TransitionDescriptions, MessageDialogService, CurrentTime), new GroupLabel(string.Empty), FactoryProvider, TransitionDescriptions));
		}

		protected override bool ShouldSuppressGotoNext()
		{
			// Always false, so going to the next slide is never suppressed here.
			return false;
		}
	}
}
