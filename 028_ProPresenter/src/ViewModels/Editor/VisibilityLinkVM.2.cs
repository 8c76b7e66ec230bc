/*
 * Edits the visibility link of the selected closed bezier path elements: whether it is enabled,
 * its criterion, its condition list, and the object each condition is linked to. Reads come from
 * the first selected element. The enabled flag and the criterion are written to every selected
 * element inside one commit on the first element's undo stack. It also lists the targets a
 * condition can link to: the timers, the closed bezier paths on the selected slide, and the live
 * video inputs. It raises change notifications when the selection, the slide or that slide's
 * elements change.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using static ProPresenter.DO.DataVault;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.ViewModels.Editor;

public class VisibilityLinkVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.Editor.IVisibilityLinkVM, UI.ViewModels.IVisibilityLinkVM
{
	// The older contract, under which the older shape inspector contract holds this view model,
	// names the tuple members and the input collection class.
	ICommand<(VisibilityCondition condition, SlideElementBase elementBase)> UI.ViewModels.IVisibilityLinkVM.SetElementVisibilityLinkCommand => SetElementVisibilityLinkCommand;
	ICommand<(VisibilityCondition condition, TimerData data)> UI.ViewModels.IVisibilityLinkVM.SetTimerVisibilityLinkCommand => SetTimerVisibilityLinkCommand;
	/// <summary>
	/// Casts to the concrete class, so an input collection of any other class throws
	/// InvalidCastException here.
	/// </summary>
	LiveVideoInputCollection UI.ViewModels.IVisibilityLinkVM.AvailableLiveVideoInputs => (LiveVideoInputCollection)AvailableLiveVideoInputs;

	private readonly ObservableCollection<ICanvasElement> _selectedElements;

	private CustomSlide? _selectedSlide;

	public VisibilityCriterion Criterion
	{
		// With nothing selected, or a first element that is not a SlideElementBase, the criterion
		// reads as Always.
		get => (FirstElement as SlideElementBase)?.VisibilityLink.Criterion ?? VisibilityCriterion.Always;
		set
		{
			// With no selection or no undo stack, the change is applied without a commit.
			UndoStack?.BeginCommit(UndoActionTypes.VisibilityLinkCriterion.ToAction(false));
			
			SelectedElements.ForEach(e => e.VisibilityLink.Criterion = value);
			OnPropertyChanged(nameof(IsVisibilityLinkEnabled));
			
			UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(Criterion)));
		}
	}

	public VisibilityConditionCollection? Conditions => (FirstElement as SlideElementBase)?.VisibilityLink.Conditions;

	public CustomSlide? SelectedSlide
	{
		get => _selectedSlide;
		set => SetValue(nameof(SelectedSlide), ref _selectedSlide, value, OnSelectedSlideChanged);
	}
	public bool IsVisibilityLinkEnabled
	{
		// Reads as false when nothing suitable is selected, matching the fallback used by
		// Criterion.
		get => (FirstElement as SlideElementBase)?.VisibilityLink.IsEnabled ?? false;
		set
		{
			UndoStack?.BeginCommit(UndoActionTypes.VisibilityLinkEnabled.ToAction(false));
			
			SelectedElements.ForEach(e => e.VisibilityLink.IsEnabled = value);
			OnPropertyChanged(nameof(IsVisibilityLinkEnabled));
			
			UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(IsVisibilityLinkEnabled)));
		}
	}

	public TimerCollection AvailableTimerCollection => DataVault.TimerDocument.Timers;
	/// <summary>
	/// Offers only the closed bezier paths on the selected slide. With no slide, or no element
	/// list, the result is empty.
	/// </summary>
	public IEnumerable<ClosedBezierPath> AvailableElementsCollection => SelectedSlide?.Elements?.OfType<ClosedBezierPath>() ?? Enumerable.Empty<ClosedBezierPath>();
	public ILiveVideoInputCollection AvailableLiveVideoInputs
	{
		get
		{
			var inputs = OutputVault.AvailableLiveVideoInputs;
			inputs.ThrowWhenNull(nameof(inputs));
			return inputs;
		}
	}

	/// <summary>
	/// At least one condition must stay, so removal needs two or more. Example: with 1 condition
	/// this is false; with 2 it is true.
	/// </summary>
	public bool CanRemoveCondition => Conditions is not null && Conditions.Count() > 1;

	/// <summary>
	/// Each read of a command property builds a new RelayCommand. The handlers are static and keep
	/// no state.
	/// </summary>
	public ICommand<ValueTuple<VisibilityCondition, SlideElementBase>> SetElementVisibilityLinkCommand => new RelayCommand<(VisibilityCondition, SlideElementBase)>(OnSetElementVisibilityLinkCommand);

	public ICommand<ValueTuple<VisibilityCondition, TimerData>> SetTimerVisibilityLinkCommand => new RelayCommand<(VisibilityCondition, TimerData)>(OnSetTimerVisibilityLinkCommand);

	public ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand => new RelayCommand<VisibilityCondition>(OnSetVideoCountdownVisibilityLinkCommand);
	
	public ICommand<VisibilityCondition> SetAudioCountdownVisibilityLinkCommand => new RelayCommand<VisibilityCondition>(OnSetAudioCountdownVisibilityLinkCommand);

	public ICommand<VisibilityCondition> SetCaptureSessionVisibilityLinkCommand => new RelayCommand<VisibilityCondition>(OnSetCaptureSessionVisibilityLinkCommand);
	
	public ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand => new RelayCommand<VisibilityCondition>(OnSetVideoInputVisibilityLinkCommand);
	
	/// <summary>
	/// Adding needs a condition list, which requires a selected element that is a SlideElementBase.
	/// </summary>
	public ICommand AddConditionCommand => new RelayCommand(OnAddConditionCommand, () => Conditions is not null);
	public ICommand<VisibilityCondition> RemoveConditionCommand => new RelayCommand<VisibilityCondition>(OnRemoveConditionCommand, (VisibilityCondition v) => CanRemoveCondition);

	/// <summary>
	/// Only closed bezier paths among the selected canvas elements take part; every read and write
	/// here goes through this filter.
	/// </summary>
	private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
	
	private ClosedBezierPath? FirstElement => SelectedElements.FirstOrDefault();
	
	/// <summary>
	/// Undo stack of the first selected element, or null when nothing suitable is selected.
	/// </summary>
	private UndoStack? UndoStack => (FirstElement as SlideElementBase)?.UndoStack;

	public VisibilityLinkVM(ObservableCollection<ICanvasElement> selectedElements)
	{
		_selectedElements = selectedElements;
		// Any change to the selection re-raises the properties that read the selected elements.
		_selectedElements.CollectionChanged += (_, _) => RaisePropertyChanges();
	}

	private void RaisePropertyChanges()
	{
		OnPropertyChanged(nameof(AvailableElementsCollection));
		OnPropertyChanged(nameof(IsVisibilityLinkEnabled));
		OnPropertyChanged(nameof(Criterion));
		OnPropertyChanged(nameof(Conditions));
		OnPropertyChanged(nameof(CanRemoveCondition));
	}

	/// <summary>
	/// Moves the element-list subscription from the old slide to the new one. Only the current
	/// slide's element changes then refresh AvailableElementsCollection, and the old slide no
	/// longer calls this view model.
	/// </summary>
	private void OnSelectedSlideChanged(CustomSlide? oldValue, CustomSlide? newValue)
	{
		if(oldValue is not null)
			oldValue.Elements.CollectionChanged -= OnElementsChanged;
		if(newValue is not null)
			newValue.Elements.CollectionChanged += OnElementsChanged;
		
		OnPropertyChanged(nameof(AvailableElementsCollection));
	}
	
	private void OnElementsChanged(object? sender, NotifyCollectionChangedEventArgs e) => OnPropertyChanged(nameof(AvailableElementsCollection));

	private void OnAddConditionCommand() => Conditions?.AddCondition();
	
	private void OnRemoveConditionCommand(VisibilityCondition condition) => Conditions?.RemoveCondition(condition);
	
	private static void OnSetElementVisibilityLinkCommand((VisibilityCondition condition, SlideElementBase element) p) => p.condition.LinkedObject = new ElementLinkedVisibilityObject(p.element);
	
	/// <summary>
	/// The timer link is given a delegate that reads the timer collection from DataVault each time
	/// it is called, rather than a fixed collection.
	/// </summary>
	private static void OnSetTimerVisibilityLinkCommand((VisibilityCondition condition, TimerData timer) p) => p.condition.LinkedObject = new TimerLinkedVisibilityObject(p.timer, () => DataVault.TimerDocument.Timers);
	
	/// <summary>
	/// These link types take no target object; only the condition's LinkedObject is replaced.
	/// </summary>
	private static void OnSetVideoCountdownVisibilityLinkCommand(VisibilityCondition condition) => condition.LinkedObject = new VideoCountdownLinkedVisibilityObject();
	
	private static void OnSetAudioCountdownVisibilityLinkCommand(VisibilityCondition condition) => condition.LinkedObject = new AudioCountdownLinkedVisibilityObject();
	
	private static void OnSetCaptureSessionVisibilityLinkCommand(VisibilityCondition condition) => condition.LinkedObject = new CaptureSessionLinkedVisibilityObject();
	
	private static void OnSetVideoInputVisibilityLinkCommand(VisibilityCondition condition) => condition.LinkedObject = new VideoInputLinkedVisibilityObject();
}
