/*
 * Edits the visibility link of the selected canvas elements, counting only ClosedBezierPath items
 * in the selection. Reads come from the first such element. The criterion and enabled setters
 * write to every such element inside one commit on the first element's undo stack. When the
 * selection changes, the bound properties are raised again and the CollectionChanged subscription
 * moves to the first element's condition collection. That collection is copied into ConditionItems
 * on the UI dispatcher. A separate subscription on the chosen slide's elements keeps the list of
 * linkable shapes up to date.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;


public class VisibilityLinkVM
    : LinkedNotifyPropertyChangedBase,
      IVisibilityLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;
    private readonly IUiDispatcher _dispatcher;
    /// <summary>
    /// The condition collection that currently has OnConditionsChanged attached. It is kept so the
    /// handler can be detached when the selection changes.
    /// </summary>
    private VisibilityConditionCollection? _watchedConditions;
    /// <summary>
    /// A UI-side copy of the first element's conditions. It is rebuilt only by SyncConditionItems.
    /// </summary>
    private readonly ObservableCollection<VisibilityCondition> _conditionItems = new ObservableCollection<VisibilityCondition>();
    private CustomSlide? _selectedSlide;

    public TimerCollection AvailableTimerCollection => DataVault.TimerDocument.Timers;

    public IEnumerable<ClosedBezierPath> AvailableElementsCollection => 
        SelectedSlide?.Elements?.OfType<ClosedBezierPath>() ?? Enumerable.Empty<ClosedBezierPath>();

    public ILiveVideoInputCollection AvailableLiveVideoInputs
    {
        get
        {
            var inputs = OutputVault.AvailableLiveVideoInputs;
            inputs.ThrowWhenNull( "inputs" );
            return inputs;
        }
    }

    public VisibilityCriterion Criterion
    {
        // With no ClosedBezierPath selected, this falls back to UseFirstCondition.
        get => FirstElement?.VisibilityLink.Criterion ?? VisibilityCriterion.UseFirstCondition;
        set
        {
            // UndoStack is null when nothing is selected; the values are then written without any
            // undo entry.
            UndoStack?.BeginCommit( UndoActionTypes.SetVisibilityLinkCriterion.ToAction() );

            SelectedElements.ForEach( e => e.VisibilityLink.Criterion = value );
            OnPropertyChanged( nameof(IsVisibilityLinkEnabled) );

            // The action passed here re-raises Criterion so the view reads the value again.
            UndoStack?.EndCommit( null, () => OnPropertyChanged( nameof(Criterion) ) );
        }
    }

    public VisibilityConditionCollection? Conditions => FirstElement?.VisibilityLink.Conditions;

    public IEnumerable<VisibilityCondition> ConditionItems => _conditionItems;

    public CustomSlide? SelectedSlide
    {
        get => _selectedSlide;
        set => SetValue( nameof(SelectedSlide), ref _selectedSlide, value, OnSelectedSlideChanged );
    }

    public bool IsVisibilityLinkEnabled
    {
        get => FirstElement?.VisibilityLink.IsEnabled ?? false;
        set
        {
            UndoStack?.BeginCommit( UndoActionTypes.ToggleVisibilityLink.ToAction() );

            SelectedElements.ForEach( e =>
            {
                // Enabling a link that has no conditions adds one, so an enabled link always
                // starts with a condition. Disabling leaves the existing conditions in place.
                if ( value && e.VisibilityLink.Conditions.Count() == 0 )
                    e.VisibilityLink.Conditions!.AddCondition();

                e.VisibilityLink.IsEnabled = value;
            } );

            OnPropertyChanged( nameof(IsVisibilityLinkEnabled) );
            OnPropertyChanged( nameof(CanRemoveCondition) );

            UndoStack?.EndCommit( null, () => OnPropertyChanged( nameof(IsVisibilityLinkEnabled) ) );
        }
    }

    /// <summary>
    /// Needs at least two conditions, so the command can never remove the last one. For example, a
    /// count of 1 gives false.
    /// </summary>
    public bool CanRemoveCondition => 
        Conditions != null && Conditions.Count() > 1;

    public VisibilityLinkVM(
        ObservableCollection<ICanvasElement> selectedElements,
        IUiDispatcher dispatcher )
    {
        _selectedElements = selectedElements;
        _dispatcher = dispatcher;

        // Any change to the selection, such as an add, remove or reset, triggers a full refresh.
        _selectedElements.CollectionChanged += ( s, e ) => 
            RaisePropertyChanges();

        WatchConditions();
    }

    /// <summary>
    /// Each read of a command property builds a new RelayCommand.
    /// </summary>
    public ICommand<(VisibilityCondition Condition, SlideElementBase Element)> SetElementVisibilityLinkCommand =>
        new RelayCommand<( VisibilityCondition, SlideElementBase )>( OnSetElementVisibilityLinkCommand );

    public ICommand<(VisibilityCondition Condition, TimerData Timer)> SetTimerVisibilityLinkCommand =>
        new RelayCommand<( VisibilityCondition Condition, TimerData Timer )>( OnSetTimerVisibilityLinkCommand );

    public ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand =>
        new RelayCommand<VisibilityCondition>( OnSetVideoCountdownVisibilityLinkCommand );

    public ICommand<VisibilityCondition> SetAudioCountdownVisibilityLinkCommand =>
        new RelayCommand<VisibilityCondition>( OnSetAudioCountdownVisibilityLinkCommand );

    public ICommand<VisibilityCondition> SetCaptureSessionVisibilityLinkCommand =>
        new RelayCommand<VisibilityCondition>( OnSetCaptureSessionVisibilityLinkCommand );

    public ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand =>
        new RelayCommand<VisibilityCondition>( OnSetVideoInputVisibilityLinkCommand );

    public System.Windows.Input.ICommand AddConditionCommand =>
        new RelayCommand( OnAddConditionCommand, () => Conditions != null );

    public ICommand<VisibilityCondition> RemoveConditionCommand =>
        new RelayCommand<VisibilityCondition>( OnRemoveConditionCommand, v => CanRemoveCondition );

    /// <summary>
    /// Selected elements of any other type are ignored by every read and write in this class.
    /// </summary>
    private IEnumerable<ClosedBezierPath> SelectedElements =>
        _selectedElements.OfType<ClosedBezierPath>();

    private ClosedBezierPath? FirstElement =>
        SelectedElements.FirstOrDefault();

    private UndoStack? UndoStack => FirstElement?.UndoStack;

    private void RaisePropertyChanges()
    {
        OnPropertyChanged( nameof(AvailableElementsCollection) );
        OnPropertyChanged( nameof(IsVisibilityLinkEnabled) );
        OnPropertyChanged( nameof(Criterion) );

        // The watcher is moved before Conditions is raised, so ConditionItems already matches the
        // new first element when bindings read it again.
        WatchConditions();
        OnPropertyChanged( nameof(Conditions) );
        OnPropertyChanged( nameof(CanRemoveCondition) );
    }

    private void WatchConditions()
    {
        // The old collection is detached first; otherwise edits to a previously selected element's
        // conditions would still rebuild ConditionItems.
        if ( _watchedConditions != null )
            _watchedConditions.CollectionChanged -= OnConditionsChanged;

        _watchedConditions = Conditions;

        if ( _watchedConditions != null )
            _watchedConditions.CollectionChanged += OnConditionsChanged;

        SyncConditionItems();
    }

    private void OnConditionsChanged( object? sender, NotifyCollectionChangedEventArgs e )
    {
        // _conditionItems is an ObservableCollection bound to the UI, so changes made on another
        // thread are passed to the dispatcher instead of being applied in place.
        if ( _dispatcher.CheckAccess() )
        {
            SyncConditionItems();
            return;
        }

        _ = _dispatcher.InvokeAsync( SyncConditionItems );
    }

    private void SyncConditionItems()
    {
        var newItems = new System.Collections.Generic.List<VisibilityCondition>();
        var conditions = Conditions;

        // A null Conditions value, meaning no eligible selection, produces an empty list and so
        // clears the copy.
        foreach ( var condition in conditions ?? Enumerable.Empty<VisibilityCondition>() )
        {
            newItems.Add( condition );
        }

        // Nothing is changed when the sequences already match. For example, with [A, B] in both,
        // there is no Clear and no event. After C is added, the copy is cleared, refilled as [A,
        // B, C], and CanRemoveCondition is raised.
        if ( _conditionItems.SequenceEqual( newItems ) )
            return;

        _conditionItems.Clear();
        newItems.ForEach( _conditionItems.Add );
        OnPropertyChanged( nameof(CanRemoveCondition) );
    }

    private void OnSelectedSlideChanged( CustomSlide? oldValue, CustomSlide? newValue )
    {
        // The Elements subscription follows the chosen slide, so only the current slide's changes
        // refresh the list of linkable shapes.
        if ( oldValue != null )
            oldValue.Elements.CollectionChanged -= OnElementsChanged;

        if ( newValue != null )
            newValue.Elements.CollectionChanged += OnElementsChanged;

        OnPropertyChanged( nameof(AvailableElementsCollection) );
    }

    private void OnElementsChanged( object? sender, NotifyCollectionChangedEventArgs e )
    {
        OnPropertyChanged( nameof(AvailableElementsCollection) );
    }

    private void OnAddConditionCommand()
    {
        // This only changes the first element's conditions. ConditionItems then updates through
        // the CollectionChanged handler.
        Conditions?.AddCondition();
    }

    private void OnRemoveConditionCommand( VisibilityCondition condition )
    {
        Conditions?.RemoveCondition( condition );
    }

    private static void OnSetElementVisibilityLinkCommand( ( VisibilityCondition Condition, SlideElementBase Element ) p )
    {
        p.Condition.LinkedObject = new ElementLinkedVisibilityObject( p.Element );
    }

    private static void OnSetTimerVisibilityLinkCommand( ( VisibilityCondition Condition, TimerData Timer ) p )
    {
        // The timer list is passed as a function, so it is read from DataVault each time it is
        // needed rather than fixed now.
        p.Condition.LinkedObject = new TimerLinkedVisibilityObject( p.Timer, () => DataVault.TimerDocument.Timers );
    }

    private static void OnSetVideoCountdownVisibilityLinkCommand( VisibilityCondition condition )
    {
        // These handlers replace the condition's linked object without opening an undo commit in
        // this class.
        condition.LinkedObject = new VideoCountdownLinkedVisibilityObject();
    }

    private static void OnSetAudioCountdownVisibilityLinkCommand( VisibilityCondition condition )
    {
        condition.LinkedObject = new AudioCountdownLinkedVisibilityObject();
    }

    private static void OnSetCaptureSessionVisibilityLinkCommand( VisibilityCondition condition )
    {
        condition.LinkedObject = new CaptureSessionLinkedVisibilityObject();
    }

    private static void OnSetVideoInputVisibilityLinkCommand( VisibilityCondition condition )
    {
        condition.LinkedObject = new VideoInputLinkedVisibilityObject();
    }
}
