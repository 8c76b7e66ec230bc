/*
 * Backs the props panel. It shows the shared prop cue collection through a text-filtered view,
 * tracks the selection, and turns panel commands into edits of that collection: copy, cut, paste,
 * duplicate, delete, add, reorder and media drops. It also shows or clears props through a
 * triggering service created for the Props source. Two transition handlers are kept apart. One
 * sets the panel-wide transition, stored on the collection and pushed to the core manager. The
 * other sets per-cue slide transitions on the cues that were selected when the transition popup
 * opened.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Pro.Common.Components;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using ProPresenter.UI.Transitions;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Props;
using ProPresenter.DO.Transitions;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.Props;
using ProPresenter.UI.Commands;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.DependencyInjection;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Reporting;
using Pro.DO.Triggering;
using Pro.Editor;
using ProPresenter.UI;

namespace ProPresenter.ViewModels
{
  /// <summary>
  /// Of the drag-drop collection hooks, only IndexOf and MoveTo do work; both forward to the prop
  /// cue collection, while DraggedFrom and DroppedInto are left empty.
  /// </summary>
  public class PropsVM : LinkedNotifyPropertyChangedBase, IPropsVM, IDragDropCollection<IPropCue>
  {
    private readonly ICoreManager _manager;
    private readonly IApp _app;
    private readonly ITriggering _service;
    private IPropCue? _selectedItem;
    private IPropCue? _activeItem;
    private int _rowCapacity;
    private string _filterText;
    private bool _renameNextItem;
    private readonly IPropCueCollection _propCueCollection;
    private readonly TransitionHandler _propTransitionHandler;

    /// <summary>
    /// Snapshot of SelectedItems taken when the transition popup opens, so a selection change while
    /// it is open does not redirect the chosen transition.
    /// </summary>
    private IPropCue[] _transitionTargets;
    private readonly IMediaProvider _mediaProvider;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;

    /// <summary>
    /// Reverses the service's order, so LastOrDefault here yields the service's first active prop.
    /// </summary>
    public IEnumerable<IPropCue> ActiveProps => _service.ActiveProps.Reverse();
    public ObservableCollection<IPropCue> SelectedItems { get; }

    public IPropCue? SelectedItem
    {
      get { return _selectedItem; }
      set { SetValue(nameof(SelectedItem), ref _selectedItem, value); }
    }

    public IPropCue? ActiveItem
    {
      get { return _activeItem; }
      set { SetValue(nameof(ActiveItem), ref _activeItem, value); }
    }

    public ssAPIOutput OutputController { get; }
    public TransitionHandler TransitionHandler { get; }
    public TransitionParameters? SelectedTransition
    {
      get
      {
        // Falls back to the cut preset's parameters when the collection has no transition of its
        // own, so the value can still be null only if no cut transition exists.
        return _propCueCollection.SelectedTransition ?? TransitionHandler.Set.CutTransition?.Preset.Parameters;
      }

      set
      {
        // Writes both the collection and the core manager so the stored and the live props
        // transition stay in step.
        _propCueCollection.SelectedTransition = value;
        _manager.PropsTransition = value;
      }
    }

    public int RowCapacity
    {
      get { return _rowCapacity; }
      set
      {
        // The new value is copied to the app's stored row capacity through SetValue's callback.
        SetValue(nameof(RowCapacity), ref _rowCapacity, value, (o, n) =>
        {
          _app.PropsViewerRowCapacity = n;
        });
      }
    }

    public string FilterText
    {
      get { return _filterText; }
      set
      {
        // The filtered view is refreshed through SetValue's callback, and the footer is raised too
        // because its visibility depends on FilterText.
        SetValue(nameof(FilterText), ref _filterText, value, FilteredProps.Refresh);
        OnPropertyChanged(nameof(FooterVisibilty));
      }
    }

    private INotifyEnumerableChanged<IPropCue> Props => _propCueCollection;
    public FilteredObservableCollection<IPropCue> FilteredProps { get; }

    public bool RenameNextItem
    {
      get { return _renameNextItem; }
      set { SetValue(nameof(RenameNextItem), ref _renameNextItem, value); }
    }

    /// <summary>
    /// Collapsed only when there is no filter text and nothing is shown; with filter "x" and no
    /// matches the footer stays visible.
    /// </summary>
    public Visibility FooterVisibilty => FilterText.Length <= 0 && FilteredProps.Count == 0 ? Visibility.Collapsed : Visibility.Visible;

    /// <summary>
    /// Each command property builds a new RelayCommand on every read; the selection-based ones are
    /// only enabled while SelectedItems is non-empty.
    /// </summary>
    public ICommand<ShowSource> EditPropsCommand => new RelayCommand<ShowSource>(OnEditPropsCommand);

    public System.Windows.Input.ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedItems.Any());
    public System.Windows.Input.ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedItems.Any());
    public System.Windows.Input.ICommand PasteCommand => new RelayCommand(OnPasteCommand, CanPasteSlide);
    public System.Windows.Input.ICommand DuplicateCommand => new RelayCommand(OnDuplicateCommand, () => SelectedItems.Any());
    public System.Windows.Input.ICommand DeleteCommand => new RelayCommand(OnDeleteCommand, () => SelectedItems.Any());
    public System.Windows.Input.ICommand AddSlideCommand => new RelayCommand(OnAddSlideCommand);

    public ICommand<DragDropCommandParameters<IPropCue, IPropCueCollection?>> MoveToCommand => new RelayCommand<DragDropCommandParameters<IPropCue, IPropCueCollection?>>(OnMoveToCommand);

    public ICommand<IPropCue> TogglePropCommand => new RelayCommand<IPropCue>(OnTogglePropCommand, c => c != null);
    public ICommand<UIElement> TransitionCommand => new RelayCommand<UIElement>(OnTransitionCommand, e => e != null && SelectedItems.Any());
    public ICommand<DropMediaCommandParameters> DropFilesCommand => new RelayCommand<DropMediaCommandParameters>(OnDropFilesCommand, p => p != null);
    public ICommand<DropMediaCommandParameters> DropMediaCueCommand => new RelayCommand<DropMediaCommandParameters>(OnDropMediaCueCommand, (p) => p != null);

    public event Action<IPropGroup, IPropCue>? EditProps;

    public PropsVM(IProPresenterResourceService resourceService, ICoreManager manager, ssAPIOutput outputController,
      IApp app, ITriggeringFactory triggeringFactory, IMediaProvider mediaProvider, IProPresenterDOFactoryProvider factoryProvider, IUiDispatcher uiDispatcher)
    {
      _filterText = string.Empty;
      _transitionTargets = Array.Empty<IPropCue>();
      SelectedItems = new ObservableCollection<IPropCue>();
      _propCueCollection = resourceService.PropCueCollection;
      _manager = manager;
      _service = triggeringFactory.Create(TriggerSource.Props);
      OutputController = outputController;
      _app = app;
      _mediaProvider = mediaProvider;
      _factoryProvider = factoryProvider;

      // Must be assigned before SelectedTransition is read on the next line, because the getter's
      // fallback goes through TransitionHandler.Set.
      TransitionHandler = new TransitionHandler(resourceService.Transitions, null);
      TransitionHandler.ActivateTransition(SelectedTransition);
      TransitionHandler.TransitionFinalized += TransitionUpdated;

      _propTransitionHandler = new TransitionHandler(resourceService.Transitions, null);
      _propTransitionHandler.TransitionFinalized += PropTransitioUpdated;

      // Links this view model's SelectedTransition to the collection's property of the same name;
      // changes raised by DataVault.PropCueCollection re-raise the linked values here.
      LinkProperties(nameof(SelectedTransition), nameof(IPropCueCollection.SelectedTransition), null);
      DataVault.PropCueCollection.PropertyChanged += RaiseLinkedValues;

      // The filtered view re-evaluates FilterCues when a cue's Name changes, not only when cues
      // are added or removed.
      FilteredProps = new UpdatingFilteredObservableCollection<IPropCue>(Props, FilterCues, uiDispatcher, new[] { nameof(IPropCue.Name) });
      // ActiveProps is computed, so change notification for it is raised by hand whenever the
      // manager's active props change.
      _manager.ActiveProps.CollectionChanged += (s, e) => OnPropertyChanged(nameof(ActiveProps));
      _manager.PropsTransition = SelectedTransition;
      _rowCapacity = _app.PropsViewerRowCapacity;
    }

    private bool FilterCues(IPropCue cue)
    {
      // Case-insensitive substring match; a blank or whitespace filter lets every cue through, and
      // "lo" matches a cue named "Logo".
      return string.IsNullOrWhiteSpace(FilterText) || cue.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant());
    }

    private void TransitionUpdated(TransitionParameters newTransition)
    {
      SelectedTransition = newTransition;
      PropsTransitionEvent.Publish();
    }

    private void OnEditPropsCommand(ShowSource source)
    {
      // If cue group is empty, add an empty cue.
      if (!_propCueCollection.Any())
        ((IPropGroup)_propCueCollection).AddProp();

      // SelectedItem has to be set by the view before this command runs.
      SelectedItem.ThrowWhenNull();
      EditProps?.Invoke(_propCueCollection, SelectedItem);

      // Any ShowSource other than Editor or Triggers publishes no main-view event.
      switch (source)
      {
        case ShowSource.Editor: MainViewPropsEditorEvent.Publish(MainViewSource.Editor); break;
        case ShowSource.Triggers: MainViewPropsEditorEvent.Publish(MainViewSource.Triggers); break;
      }
    }

    private void OnCopyCommand()
    {
      // Sorting by position in the collection keeps the panel's order on the clipboard, whatever
      // order the items were selected in.
      var props = SelectedItems.OrderBy(s => Props.IndexOf(s));

      if (props.Any())
      {
        // Two clipboard entries are made: the cues themselves, and slide data for cues that have a
        // slide action, which CanPasteSlide checks.
        ClipboardManagerHelper.CopyFromCollection(props);
        ClipboardManagerHelper.CopyFromCollection(GetSlidesData(props));
      }
    }

    private IEnumerable<SlidesCopyData> GetSlidesData(IEnumerable<IPropCue> cues)
    {
      var theData = new List<SlidesCopyData>();

      // Cues without a slide action add no slide data, so the list can be shorter than the
      // selection or empty.
      foreach (var prop in cues.Where(c => c.SlideAction != null))
      {
        var slides = new SlideCue(_factoryProvider, prop.SlideAction!).ToEnumerable();

        theData.Add(new SlidesCopyData(null, slides, false, default, string.Empty));
      }

      return theData;
    }

    private void OnCutCommand()
    {
      // Cut is a copy followed by a delete of the same selection.
      OnCopyCommand();
      OnDeleteCommand();
    }

    private void OnPasteCommand()
    {
      // Paste anchors after the last selected cue in collection order, or, with no selection,
      // after the last item of ActiveProps.
      var index = SelectedItems.OrderBy(s => Props.IndexOf(s)).LastOrDefault() ?? ActiveProps.LastOrDefault();
      var addedProps = ClipboardManagerHelper.PasteIntoCollection<IPropCueCollection, IPropCue>(_propCueCollection, _propCueCollection.ToArray().IndexOf(index));

      // The pasted cues replace the selection so follow-up commands act on them.
      SelectedItems.Clear();
      SelectedItems.AddRange(addedProps);
    }

    private void OnDuplicateCommand()
    {
      // Copy and paste are wrapped in one undo commit so a single undo removes the duplicate; the
      // clipboard is overwritten as a side effect.
      _propCueCollection.UndoStack?.BeginCommit(UndoActionTypes.PasteSlide.ToAction(false));
      OnCopyCommand();
      OnPasteCommand();
      _propCueCollection.UndoStack?.EndCommit(null, null);
    }

    private void OnDeleteCommand()
    {
      // Copied to an array first because SelectedItems is changed on the next steps.
      var propCues = SelectedItems.ToArray();

      _propCueCollection.RemoveProps(propCues);
      SelectedItems.RemoveRange(propCues);
      PropsDeleteEvent.Publish();
    }

    private void OnAddSlideCommand()
    {
      // Set before the prop is added so the view can start renaming the new item.
      RenameNextItem = true;
      ((IPropGroup)_propCueCollection).AddProp();
      PropsCreateEvent.Publish();
    }

    private void OnMoveToCommand(DragDropCommandParameters<IPropCue, IPropCueCollection?> e)
    {
      var targetIndex = 0;

      // No target means the drop goes to the end; otherwise before or after the target, so
      // dropping after the item at index 2 gives index 3.
      if (e.TargetItem == null)
      {
        targetIndex = _propCueCollection.Count;
      }
      else
      {
        targetIndex = _propCueCollection.IndexOf(e.TargetItem);
        targetIndex = e.DroppedBefore ? targetIndex : targetIndex + 1;
      }

      e.Items.ThrowWhenNull(nameof(e.Items));
      _propCueCollection.MoveTo(e.Items, targetIndex);
    }

    private void OnTogglePropCommand(IPropCue slideCue)
    {
      slideCue.ThrowWhenNull(nameof(slideCue));
      // Cues are matched by ID against both the collection and the active props; a cue not found
      // in the collection changes nothing.
      var cue = _propCueCollection.FirstOrDefault(a => a.ID == slideCue.ID);
      var cueActive = ActiveProps.FirstOrDefault(a => a.ID == slideCue.ID);
      if (cue != null)
      {
        // An active prop is cleared, an inactive one is triggered, and the selection is then
        // emptied.
        if (cueActive != null)
        {
          _service.ClearProp(cue);
          PropsStateEvent.Publish(PropsState.Clear);
        }
        else
        {
          _service.TriggerProp(cue);
          PropsStateEvent.Publish(PropsState.Show);
        }
        ActiveItem = null;
        SelectedItem = null;
        SelectedItems.Clear();
      }
    }

    public int IndexOf(IPropCue item) => Props.IndexOf(item);

    public void DraggedFrom(IEnumerable<IPropCue> items)
    {
      // Nothing to do
    }

    public void DroppedInto(IEnumerable<IPropCue> items, int index, bool isCopy)
    {
      // Nothing to do
    }

    public void MoveTo(IEnumerable<IPropCue> items, int index)
    {
      _propCueCollection.MoveTo(items, index);
    }

    private void OnTransitionCommand(UIElement placementTarget)
    {
      _transitionTargets = SelectedItems.ToArray();

      var popup = new SelectorPopup();
      // The popup starts from the first selected cue's slide transition, or none if it has no
      // slide action.
      popup.SelectedTransition = SelectedItem?.SlideAction?.Slide.SelectedTransition;
      popup.TransitionHandler = _propTransitionHandler;
      popup.PlacementTarget = placementTarget;
      popup.IsGlobalAllowed = true;
      popup.StaysOpen = false;
      popup.IsOpen = true;
    }

    private void PropTransitioUpdated(TransitionParameters transitionParameters)
    {
      _transitionTargets.ForEach(c =>
      {
        if (c.SlideAction != null)
        {
        // Each target gets its own owned copy, so cues never share one parameters instance;
        // targets without a slide action are skipped.
        c.SlideAction.Slide.SelectedTransition = transitionParameters.ToOwnedCopy();
        }
      });
    }

    private void OnDropFilesCommand(DropMediaCommandParameters parameters)
    {
      _mediaProvider.GetMedia(parameters.Files, m => OnDropMedia(m, parameters));
    }

    private void OnDropMediaCueCommand(DropMediaCommandParameters parameters)
    {
      // Device-local cues are reloaded from their files, and their shell settings are applied to
      // each loaded media before it is placed.
      var mediaCues = parameters.MediaCues?
        .Where(c => c.IsDeviceLocal).ToArray() ?? Array.Empty<MediaCue>();

      if (mediaCues.Length > 0)
      {
        var settings = ShellMemberSettings.From(mediaCues);

        _mediaProvider.GetMedia(mediaCues.Where(c => c.Path.IsValid).Select(c => c.Path.FullPath ?? string.Empty),
          (m, file) => { settings?.ApplyTo(m, file); OnDropMedia(m, parameters); });
      }

      // All other cues get a clone of their existing media. A device-local cue with an invalid
      // path is in neither group, so nothing is added for it.
      parameters.MediaCues?.Except(mediaCues).ForEach(c => OnDropMedia(c.MediaAction?.Media.Clone(), parameters));
    }

    private void OnDropMedia(MediaBase? media, DropMediaCommandParameters parameters)
    {
      IPropCue? prop;

      if (parameters.IsDropInside)
      {
        prop = parameters.TargetProp;
      }
      else
      {
        // A drop outside an existing prop adds a new prop and moves it to the drop index, clamped
        // to the collection. With three props, adding makes four, and a DropIndex of 7 clamps to
        // 3, the end.
        prop = _propCueCollection.AddProp();

        ((IDragDropCollection<IPropCue>)_propCueCollection)
          .MoveTo(prop.ToEnumerable(), MathHelper.Clamp(parameters.DropIndex, 0, _propCueCollection.Count - 1));
      }

      // A target or new prop without a slide action receives nothing.
      if (prop?.SlideAction == null)
        return;

      // A drop inside keeps the slide's size; otherwise it takes the first audience screen's total
      // size, or 1920×1080 when there is none.
      var size = parameters.IsDropInside
        ? prop.SlideAction.Slide.Size
        : _manager.OutputConfiguration.AudienceArrangementScreens.FirstOrDefault()?.TotalSize
          ?? new Vector2<double>(1920, 1080);

      prop.SlideAction.Slide.ChangeSize(size);
      var shape = new RectangleShape(_factoryProvider)
      {
        Size = size
      };

      (prop.SlideAction.Slide as CustomSlide)?.AddElement(shape, false, true, true);
      // Media that is not VisualMedia leaves the fill's Media null.
      shape.Fill = new MediaFill(_factoryProvider.MediaFactory) { Media = media as VisualMedia };
      shape.Position = Vector2<double>.Zero;
    }

    private static bool CanPasteSlide()
    {
      if (ClipboardManagerHelper.CanPasteIntoCollection<SlidesCopyData>())
      {
        var items = ClipboardManagerHelper.GetPasteableItems<SlidesCopyData>();

        if (items == null)
          return false;

        var slidesData = items.SelectMany(s => s.Slides);

        // Pasting is allowed only when every copied slide is a Slide or PropSlide action; a slide
        // with no action blocks it, while an empty list allows it.
        return slidesData.All(s => s.SlideAction?.ActionType.IsAnyOf(ActionType.Slide, ActionType.PropSlide) ?? false);
      }
      return false;
    }
  }
}
