/*
 * Backs the slide editor's text-link panel. It reads and writes the text link of the selected
 * shapes, which are the ClosedBezierPath entries of a selection collection shared with the
 * per-type sub view models created in the constructor. Reads go through one representative shape,
 * preferring one in edit mode. Writes apply to every selected shape and are wrapped in a commit on
 * that shape's UndoStack. Choosing a link type replaces each differing shape's linked object with
 * a fresh one from GenerateLinkedObject, and the timer and element commands then fill in the
 * target on those new objects. Events from the selection, the timer list and two sub view models
 * raise the dependent properties here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.Editor.Links;
using ClosedBezierPath = ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath;
// ProPresenter.UI.ViewModels holds an older copy of these contracts; the link editors implement the Editor ones
using ITextLinkVM = ProPresenter.UI.ViewModels.Editor.ITextLinkVM;
using IClockTextLinkVM = ProPresenter.UI.ViewModels.Editor.IClockTextLinkVM;
using ISlideTextLinkVM = ProPresenter.UI.ViewModels.Editor.ISlideTextLinkVM;
using IGroupNameTextLinkVM = ProPresenter.UI.ViewModels.Editor.IGroupNameTextLinkVM;
using IPlaylistItemTextLinkVM = ProPresenter.UI.ViewModels.Editor.IPlaylistItemTextLinkVM;
using IAutoAdvanceTextLinkVM = ProPresenter.UI.ViewModels.Editor.IAutoAdvanceTextLinkVM;
using ICaptureTextLinkVM = ProPresenter.UI.ViewModels.Editor.ICaptureTextLinkVM;
using ISlideCountTextLinkVM = ProPresenter.UI.ViewModels.Editor.ISlideCountTextLinkVM;
using IPlaybackMarkerLinkVM = ProPresenter.UI.ViewModels.Editor.IPlaybackMarkerLinkVM;
using ITimerTextLinkVM = ProPresenter.UI.ViewModels.Editor.Links.ITimerTextLinkVM;
using IVideoCountdownLinkVM = ProPresenter.UI.ViewModels.Editor.Links.IVideoCountdownLinkVM;
using IAudioCountdownVM = ProPresenter.UI.ViewModels.Editor.Links.IAudioCountdownVM;
using ISlideLabelTextLinkVM = ProPresenter.UI.ViewModels.Editor.Links.ISlideLabelTextLinkVM;
using IPresentationNameTextLinkVM = ProPresenter.UI.ViewModels.Editor.Links.IPresentationNameTextLinkVM;
using IFileFeedLinkVM = ProPresenter.UI.ViewModels.Editor.Links.IFileFeedLinkVM;
using IRssFeedLinkVM = ProPresenter.UI.ViewModels.Editor.Links.IRssFeedLinkVM;

namespace ProPresenter.ViewModels.Editor;

public class TextLinkVM : LinkedNotifyPropertyChangedBase, ITextLinkVM
{
	/// <summary>
	/// Timer list handed to each new TimerLinkedObject through a lambda, and exposed again as
	/// AvailableTimerCollection.
	/// </summary>
	private readonly IImmutableObservableCollection<TimerData> _timers;
	/// <summary>
	/// Shared selection. Only ClosedBezierPath entries take part; other element kinds are skipped
	/// by SelectedElements.
	/// </summary>
	private readonly ObservableCollection<ICanvasElement> _selectedElements;
	private readonly IApp _app;
	private readonly IGeneral _general;
	private CustomSlide _selectedSlide;
	private DO.EditMode _editMode;
	/// <summary>
	/// Set by OnSetTimerTextLinkedCommand before LinkedTextType is assigned, so
	/// GenerateLinkedObject can build the TimerLinkedObject with it. It keeps the last chosen
	/// timer, so a Timer type picked through TextLinkCommand uses whatever was stored last, or null
	/// if no timer was ever chosen.
	/// </summary>
	private TimerData _selectedTimerData;

    public IClockTextLinkVM ClockTextLinkVM { get; }

    public ITimerTextLinkVM TimerTextLinkVM { get; }

	public IVideoCountdownLinkVM VideoCountdownLinkVM { get; }

    public IAudioCountdownVM AudioCountdownLinkVM { get; }

    public IStageMessageTextLinkVM StageMessageTextLinkVM { get; }

    public ISlideTextLinkVM SlideTextLinkVM { get; }

    public IGroupNameTextLinkVM GroupNameTextLinkVM { get; }

    public IPlaylistItemTextLinkVM PlaylistItemTextLinkVM { get; }

    public IAutoAdvanceTextLinkVM AutoAdvanceTextLinkVM { get; }

    public ICaptureTextLinkVM CaptureTextLinkVM { get; }

	public ISlideCountTextLinkVM SlideCountTextLinkVM { get; }

	public ISlideLabelTextLinkVM SlideLabelTextLinkVM { get; }

	public IPresentationNameTextLinkVM PresentationNameTextLinkVM { get; }

    public IFileFeedLinkVM FileFeedLinkVM { get; }

    public IRssFeedLinkVM RssFeedLinkVM { get; }

    public IPlaybackMarkerLinkVM PlaybackMarkerTextLinkVM { get; }

	public CustomSlide SelectedSlide
	{
		get
		{
			return _selectedSlide;
		}
		set
		{
			this.SetValue("SelectedSlide", ref _selectedSlide, value, (Action<CustomSlide, CustomSlide>)null, null, false);
		}
	}

	private IEnumerable<ClosedBezierPath> SelectedElements => ((IEnumerable) _selectedElements).OfType<ClosedBezierPath>();

	/// <summary>
	/// With a selection of shapes A and B where only B is in edit mode, this gives B; with neither
	/// in edit mode it gives A. It is null when no ClosedBezierPath is selected, which sends the
	/// getters below to their defaults and turns the undo calls into no-ops.
	/// </summary>
	private ClosedBezierPath FirstElement => SelectedElements.FirstOrDefault((ClosedBezierPath e) => e.IsEditModeActive) ?? SelectedElements.FirstOrDefault();

	/// <summary>
	/// Edits to every selected shape are recorded on this single stack, the one belonging to
	/// FirstElement.
	/// </summary>
	private UndoStack UndoStack => FirstElement?.UndoStack;

	public DO.EditMode EditMode
	{
		get
		{
			return _editMode;
		}
		set
		{

			// Raising AvailableLinkedTextTypes here rebuilds the menu, since its RALVAVIATemplate
			// entry depends on the mode.
			this.SetValue("EditMode", ref _editMode, value, delegate()
            {
                this.OnPropertyChanged("AvailableLinkedTextTypes");
			}, null, false);
		}
	}

    public IImmutableObservableCollection<TimerData> AvailableTimerCollection { get; }

	public IEnumerable<ClosedBezierPath> AvailableElementsCollection
	{
        get
        {
            // A null result, either with no slide or with no elements, hides Element in
            // GetAvailableLinkTypes.
            var selectedSlide = SelectedSlide;
            if (selectedSlide == null)
                return null;

            var elementCollection = selectedSlide.Elements;
            if (elementCollection == null)
                return null;

            // Lists the slide's shapes that are not selected themselves and are not already
            // Element-linked. For example, with shapes A, B and C on the slide, A selected and C
            // linked as Element, only B is offered.
            return elementCollection
                .OfType<ClosedBezierPath>()
                .Where(e => !SelectedElements.Contains(e) && e.TextLink.LinkedObject?.LinkedTextType != DO.Slide.Links.LinkedTextType.Element);
        }
    }

	public bool IsTextLinkEnabled
	{
		get
		{
			// Shows the first shape's state only, so a mixed selection displays whatever
			// FirstElement has.
			bool? result = FirstElement?.TextLink.IsEnabled;

            return result ?? false;
		}
		set
		{
			// When changing the link is not allowed, the set is ignored without raising anything,
			// so the bound control keeps showing the stored value.
			if (!CanModifyTextLink)
				return;

			// The loop and the notifications between BeginCommit and EndCommit form one undo step.
			// EndCommit receives a callback that raises IsTextLinkEnabled again for the stack to
			// run.
			UndoStack?.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.TextLinkEnabled));
			SelectedElements.ForEach(e => { e.TextLink.IsEnabled = value; });
			OnPropertyChanged("IsTextLinkEnabled");
			// Raised here because DisablePreserveFormatControls reads IsTextLinkEnabled.
			OnPropertyChanged("DisablePreserveFormatControls");
			UndoStack?.EndCommit(null, () => OnPropertyChanged("IsTextLinkEnabled"), true);
		}
	}

	public CompositeCollection AvailableLinkedTextTypes
	{
		get
		{
			var result = new CompositeCollection();

			// A new CompositeCollection is built on every read, so each change notification yields
			// a menu matching the current mode, slide and timers.
			result.AddRange(GetAvailableLinkTypes(), true);
			
			return result;
		}
	}

	public DO.Slide.Links.LinkedTextType LinkedTextType
	{
		get
		{
			// Returns None when nothing is selected or the first shape has no linked object.
			LinkedTextType? result = FirstElement?.TextLink.LinkedObject?.LinkedTextType;
			return result ?? DO.Slide.Links.LinkedTextType.None;
		}
		set
		{
			UndoStack?.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.LinkTextObject));
			// Only shapes whose type differs get a new object, so picking the type they already
			// have keeps their settings, such as a chosen timer. Each shape gets its own object
			// from GenerateLinkedObject. This setter does not check CanModifyTextLink;
			// TextLinkCommand applies that check through its can-execute.
			SelectedElements
				.Where(e => e.TextLink.LinkedObject?.LinkedTextType != value)
				.ForEach(e => e.TextLink.LinkedObject = GenerateLinkedObject(value));
			OnPropertyChanged("LinkedTextType");
			UndoStack?.EndCommit(null, null, true);
		}
	}

	/// <summary>
	/// Null when the first shape's link is of another type, and likewise for
	/// SelectedElementTextLink.
	/// </summary>
	public TimerLinkedObject SelectedTimerTextLink => FirstElement?.TextLink.LinkedObject as TimerLinkedObject;

	public ElementTextLinkedObject SelectedElementTextLink => FirstElement?.TextLink.LinkedObject as ElementTextLinkedObject;

    public ICommand<TimerData> TimerTextLinkCommand
    {
        get
        {
            // Each read builds a new RelayCommand. A null timer cannot execute it.
            return new RelayCommand<TimerData>(new Action<TimerData>(OnSetTimerTextLinkedCommand), (TimerData t) => t != null);
        }
    }

    public ICommand<ClosedBezierPath> ElementTextLinkCommand
    {
        get
        {
            return new RelayCommand<ClosedBezierPath>(new Action<ClosedBezierPath>(OnElementTextLinkCommand), (ClosedBezierPath p) => p != null);
        }
    }

	public ICommand<DO.Slide.Links.LinkedTextType> TextLinkCommand
	{
		get
		{
			// Both the execute and can-execute lambdas read CanModifyTextLink and FirstElement at
			// call time, so the command follows later selection changes.
			return new RelayCommand<DO.Slide.Links.LinkedTextType>(delegate(DO.Slide.Links.LinkedTextType l)
			{
                LinkedTextType = l;
			}, (DO.Slide.Links.LinkedTextType l) => CanModifyTextLink);
		}
	}

    public bool DisablePreserveFormatControls
    {
        get
        {
            // True only when the link is on, SlideTextLinkVM preserves notes formatting, and its
            // source mode is Notes.
            return IsTextLinkEnabled && SlideTextLinkVM.PreserveNotesFormat && SlideTextLinkVM.SlideTextSourceMode == DO.Slide.Links.SlideTextSourceMode.Notes;
        }
    }

    public bool AllowTextFill
    {
        get
        {
            // False only when the link is on and the playback marker link takes its colour from
            // the marker.
            return !IsTextLinkEnabled || !PlaybackMarkerTextLinkVM.PlaybackMarkerUsesMarkerColor;
        }
    }

    public bool CanModifyTextLink
    {
        get
        {
            // Outside RALVAVIATemplate mode links can always be changed. In it they can change only while
            // the first element's link is off, or while some other element on the slide still
            // carries a RALVAVIA link, so the slide is never left without one.
            return EditMode != DO.EditMode.RALVAVIATemplate || (EditMode == DO.EditMode.RALVAVIATemplate && (!IsTextLinkEnabled || RALVAVIALinksRemain()));
        }
    }

    public TextLinkVM(IImmutableObservableCollection<TimerData> timers, ObservableCollection<ICanvasElement> selectedElements, IApp app, IGeneral general)
    {
        _timers = timers;
        // One factory is shared by the timer, video countdown and audio countdown link view
        // models.
        var colorTriggerVMFactory = new ProPresenter.ViewModels.Editor.Links.ColorTriggerVMFactory(app);
        // Every sub view model receives the same selection collection, so they all act on the
        // shapes this class edits.
        ClockTextLinkVM = new ClockTextLinkVM(selectedElements, app);
        TimerTextLinkVM = new ProPresenter.ViewModels.Editor.Links.TimerTextLinkVM(selectedElements, colorTriggerVMFactory);
        VideoCountdownLinkVM = new ProPresenter.ViewModels.Editor.Links.VideoCountdownLinkVM(selectedElements, colorTriggerVMFactory);
        AudioCountdownLinkVM = new ProPresenter.ViewModels.Editor.Links.AudioCountdownVM(selectedElements, colorTriggerVMFactory);
        StageMessageTextLinkVM = new StageMessageTextLinkVM(selectedElements);
        SlideTextLinkVM = new SlideTextLinkVM(selectedElements);
        GroupNameTextLinkVM = new GroupNameTextLinkVM(selectedElements);
        PlaylistItemTextLinkVM = new PlaylistItemTextLinkVM(selectedElements);
        CaptureTextLinkVM = new CaptureTextLinkVM(selectedElements);
        AutoAdvanceTextLinkVM = new AutoAdvanceTextLinkVM(selectedElements);
        SlideCountTextLinkVM = new ProPresenter.ViewModels.Editor.Links.SlideCountTextLinkVM(selectedElements);
        SlideLabelTextLinkVM = new ProPresenter.ViewModels.Editor.Links.SlideLabelTextLinkVM(selectedElements);
        PresentationNameTextLinkVM = new ProPresenter.ViewModels.Editor.Links.PresentationNameTextLinkVM(selectedElements);
        FileFeedLinkVM = new ProPresenter.ViewModels.Editor.Links.FileFeedLinkVM(selectedElements);
        RssFeedLinkVM = new ProPresenter.ViewModels.Editor.Links.RssFeedLinkVM(selectedElements);
        PlaybackMarkerTextLinkVM = new PlaybackMarkerTextLinkVM(selectedElements);
        _app = app;
        _general = general;
        AvailableTimerCollection = timers;
        // Raised on timer changes because the Timer menu entry depends on at least one timer
        // existing.
        AvailableTimerCollection.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("AvailableLinkedTextTypes");
        };
        _selectedElements = selectedElements;
        // Moves the LinkObjectUpdated handler from removed shapes to added ones, so only shapes in
        // the selection refresh this view model. It then raises every selection-derived property.
        _selectedElements.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
        {
            IList oldItems = e.OldItems;
            if (oldItems != null)
            {
                oldItems.OfType<ClosedBezierPath>().ForEach(delegate(ClosedBezierPath elem)
                {
                    elem.TextLink.LinkObjectUpdated -= TextLink_LinkObjectUpdated;
                });
            }
            IList newItems = e.NewItems;
            if (newItems != null)
            {
                newItems.OfType<ClosedBezierPath>().ForEach(delegate(ClosedBezierPath elem)
                {
                    elem.TextLink.LinkObjectUpdated += TextLink_LinkObjectUpdated;
                });
            }
            NotifyPropertyChanges();
        };
        // Together with the two PropertyChanged subscriptions to base.RaiseLinkedValues below,
        // these links raise DisablePreserveFormatControls when SlideTextLinkVM changes
        // PreserveNotesFormat or SlideTextSourceMode. They raise AllowTextFill when
        // PlaybackMarkerTextLinkVM changes PlaybackMarkerUsesMarkerColor.
        LinkProperties(new string[]
        {
            "PreserveNotesFormat",
            "SlideTextSourceMode"
        }, "DisablePreserveFormatControls", null);
        LinkProperties("PlaybackMarkerUsesMarkerColor", "AllowTextFill", null);
        SlideTextLinkVM.PropertyChanged += base.RaiseLinkedValues;
        PlaybackMarkerTextLinkVM.PropertyChanged += base.RaiseLinkedValues;
    }

    /// <summary>
    /// Runs when a selected shape's linked object changes, and refreshes the type and the two typed
    /// link views that depend on it.
    /// </summary>
    private void TextLink_LinkObjectUpdated()
	{
        this.OnPropertyChanged("LinkedTextType");
        this.OnPropertyChanged("SelectedTimerTextLink");
        this.OnPropertyChanged("SelectedElementTextLink");
	}

	/// <summary>
	/// Called after each selection change, since every property listed here reads FirstElement,
	/// SelectedElements or the slide's elements.
	/// </summary>
	private void NotifyPropertyChanges()
	{

        this.OnPropertyChanged("LinkedTextType");
        this.OnPropertyChanged("IsTextLinkEnabled");
        this.OnPropertyChanged("AvailableLinkedTextTypes");
        this.OnPropertyChanged("AvailableElementsCollection");
        this.OnPropertyChanged("SelectedTimerTextLink");
        this.OnPropertyChanged("SelectedElementTextLink");
        this.OnPropertyChanged("CanModifyTextLink");

	}

	/// <summary>
	/// The order of the yields is the menu order, and each Separator becomes a divider line. RALVAVIATemplate
	/// appears only in RALVAVIATemplate mode, Element only when a target shape exists, and Timer only when
	/// at least one timer exists.
	/// </summary>
	private IEnumerable<object> GetAvailableLinkTypes()
	{
        if (EditMode == DO.EditMode.RALVAVIATemplate)
        {
            yield return DO.Slide.Links.LinkedTextType.RALVAVIATemplate;
            yield return new Separator();
        }

        // Checked on each enumeration, so Element appears only while AvailableElementsCollection
        // is non-null and non-empty.
        if (AvailableElementsCollection?.Any() ?? false)
        {
            yield return DO.Slide.Links.LinkedTextType.Element;
            yield return new Separator();
        }

        yield return DO.Slide.Links.LinkedTextType.CurrentSlide;
        yield return DO.Slide.Links.LinkedTextType.NextSlide;

        yield return new Separator();

        // Any() is called on the live timer collection each time the menu is built.
        if (AvailableTimerCollection.Any())
        {
            yield return DO.Slide.Links.LinkedTextType.Timer;
        }

        yield return DO.Slide.Links.LinkedTextType.Clock;

        yield return new Separator();

        yield return DO.Slide.Links.LinkedTextType.StageMessage;
        yield return DO.Slide.Links.LinkedTextType.VideoCountdown;
        yield return DO.Slide.Links.LinkedTextType.AudioCountdown;
        yield return DO.Slide.Links.LinkedTextType.PlaybackMarkerText;
        yield return DO.Slide.Links.LinkedTextType.TimecodeText;
        yield return DO.Slide.Links.LinkedTextType.GroupName;
        yield return DO.Slide.Links.LinkedTextType.SlideLabel;
        yield return DO.Slide.Links.LinkedTextType.SlideCount;
        yield return DO.Slide.Links.LinkedTextType.PresentationName;
        yield return DO.Slide.Links.LinkedTextType.PlaylistItem;
        yield return DO.Slide.Links.LinkedTextType.Capture;
        yield return DO.Slide.Links.LinkedTextType.AutoAdvanceTimeRemaing;
        yield return DO.Slide.Links.LinkedTextType.PresentationNotes;

        yield return new Separator();

        yield return DO.Slide.Links.LinkedTextType.FileFeed;
        yield return DO.Slide.Links.LinkedTextType.RssFeed;

        yield break;
    }

	/// <summary>
	/// The timer is stored before LinkedTextType is set, so newly created TimerLinkedObjects start
	/// with it. Shapes already linked to a timer keep their object, and the loop below retargets
	/// them. The outer commit spans both steps.
	/// </summary>
	private void OnSetTimerTextLinkedCommand(TimerData timerData)
	{
		UndoStack?.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.LinkTextObject));
        _selectedTimerData = timerData;
        LinkedTextType = DO.Slide.Links.LinkedTextType.Timer;
        SelectedElements
            .Select(e => e.TextLink.LinkedObject)
            .OfType<TimerLinkedObject>()
            .ForEach(t => t.TimerData = _selectedTimerData);
		UndoStack?.EndCommit(null, null, true);
	}

    /// <summary>
    /// The LinkedTextType setter creates an empty ElementTextLinkedObject for shapes not yet
    /// Element-linked. The loop then points every selected shape's ElementTextLinkedObject at the
    /// chosen shape, inside one outer commit.
    /// </summary>
    private void OnElementTextLinkCommand(ClosedBezierPath element)
    {
		UndoStack?.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.LinkElement));
        LinkedTextType = DO.Slide.Links.LinkedTextType.Element;
        SelectedElements
            .Select(e => e.TextLink.LinkedObject)
            .OfType<ElementTextLinkedObject>()
            .ForEach(t => t.Element = element);
		UndoStack?.EndCommit(null, null, true);
    }

	private ILinkedTextObject GenerateLinkedObject(DO.Slide.Links.LinkedTextType type)
	{
		switch (type)
		{
			case DO.Slide.Links.LinkedTextType.RALVAVIATemplate:
				return new RALVAVIATextLinkedObject(_general);
			case DO.Slide.Links.LinkedTextType.Clock:
				return new ClockTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.Element:
				return new ElementTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.Timer:
				// The timer object gets the stored timer, a lambda returning the timer list, and
				// the result of CloneItems on the app's default colour triggers.
				return new TimerLinkedObject(_selectedTimerData, () => _timers, _app.DefaultColorTriggers.CloneItems<IColorTrigger>());
			case DO.Slide.Links.LinkedTextType.StageMessage:
				return new StageMessageLinkedObject();
			case DO.Slide.Links.LinkedTextType.CurrentSlide:
				// Both slide-text variants start in TextOnly source mode and differ only in the target
				// slide.
				return new SlideTextLinkedObject(SlideTargetSourceMode.Current, SlideTextSourceMode.TextOnly);
			case DO.Slide.Links.LinkedTextType.NextSlide:
				return new SlideTextLinkedObject(SlideTargetSourceMode.Next, SlideTextSourceMode.TextOnly);
			case DO.Slide.Links.LinkedTextType.VideoCountdown:
				return new VideoCountdownLinkedObject();
			case DO.Slide.Links.LinkedTextType.AudioCountdown:
				return new AudioCountdownLinkedObject();
			case DO.Slide.Links.LinkedTextType.GroupName:
				return new GroupNameLinkedObject();
			case DO.Slide.Links.LinkedTextType.SlideLabel:
				return new SlideLabelTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.PresentationName:
				return new PresentationNameLinkedObject();
			case DO.Slide.Links.LinkedTextType.PlaylistItem:
				return new PlaylistItemLinkedObject();
			case DO.Slide.Links.LinkedTextType.AutoAdvanceTimeRemaing:
				return new AutoAdvanceLinkedObject();
			case DO.Slide.Links.LinkedTextType.PresentationNotes:
				return new PresentationNotesLinkedObject();
			case DO.Slide.Links.LinkedTextType.Capture:
				return new CaptureTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.SlideCount:
				return new SlideCountTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.FileFeed:
				return new FileFeedLinkedObject();
			case DO.Slide.Links.LinkedTextType.RssFeed:
				return new RssFeedLinkedObject();
			case DO.Slide.Links.LinkedTextType.PlaybackMarkerText:
				return new PlaybackMarkerTextLinkedObject();
			case DO.Slide.Links.LinkedTextType.TimecodeText:
				return new TimecodeTextLinkedObject();
		}
		// Any type not handled above throws. This includes None, so assigning None to
		// LinkedTextType throws as soon as a selected shape has a different type.
		throw new NotSupportedException("Unsupported Linked Text Type");
	}

	private bool RALVAVIALinksRemain()
	{
		if (SelectedSlide != null)
		{
			// Except drops the selected elements, so only the slide's other shapes count toward a
			// remaining RALVAVIA link. With no slide selected this returns false, which blocks changes
			// to an enabled link in RALVAVIATemplate mode.
			return SelectedSlide.Elements.Except<SlideElementBase>(SelectedElements).AnyOf((ClosedBezierPath e) => e.TextLink.LinkedObject is RALVAVIATextLinkedObject);
		}
		return false;
	}
}
