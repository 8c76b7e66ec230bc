/*
 * Wraps one prop cue for the UI, passing name, auto-clear and transition values through to the
 * cue's slide action and re-raising their change notifications through the property links set up
 * in the constructor. The constructor subscribes to the cue, its slide action and slide, the
 * trigger service's active-prop collection and the auto-clear service's status stream, so the view
 * model follows changes made elsewhere. While the prop is active with auto-clear on, a 10 ms
 * periodic timer asks the auto-clear service for status, and statuses carrying this cue's ID
 * update IsPlaying and PlayProgress. Slide size or visual changes re-render a preview thumbnail on
 * the async executor.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using JetBrains.Annotations;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.Rendering;
using ProPresenter.SendData.Props;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Props;

public class PropCueVM : LinkedNotifyPropertyChangedBase, IPropCueVMInternal
{
	#region Fields

	private readonly IPropCue _propCue;
	private IPropGroupVM _parentGroupVM;
	private readonly TransitionHandler _propTransitionHandler;
	private readonly ITriggering _triggerService;
	private readonly IPropAutoClearService _propAutoClearService;
	private readonly IAsyncExecutor _asyncExecutor;
	private bool _isSelected;
	private readonly ISlidePreviewService _slidePreviewService;
	private ImageSource? _previewImage;
	private Vector2<int> _thumbnailSize = Vector2<int>.One;
	private Vector2<double> _previewSize;
	private PropStatus? _propStatus;
	private readonly IPeriodicTimer _timer;

	#endregion

	#region Properties

	public string Name
	{
		get { return _propCue.Name; }
		set
		{
			_propCue.Name = value;
		}
	}

	public bool AutoClearEnabled
	{
		get
		{
			// With no slide action, auto-clear reads as off and assignments are dropped;
			// AutoClearDuration and SelectedTransition below follow the same rule.
			return SlideAction!=null ? SlideAction.AutoClearEnabled : false;
		}
		set
		{
			if (SlideAction!=null)
				SlideAction.AutoClearEnabled = value;
		}
	}

	public double AutoClearDuration
	{
		get
		{
			return SlideAction != null ? SlideAction.AutoClearDuration : 0;
		}
		set
		{
			if (SlideAction!=null)
				SlideAction.AutoClearDuration = value;
		}
	}

	public TransitionParameters? SelectedTransition
	{
		// Falls back to the cut preset of the handler's transition set when there is no slide
		// action or the slide has no transition selected; it can still be null if that set has no
		// cut transition.
		get { return ((SlideAction?.Slide.SelectedTransition) ?? _propTransitionHandler.Set.CutTransition?.Preset.Parameters); }
		set
		{
			if (SlideAction!=null)
				SlideAction.Slide.SelectedTransition=value;
		}
	}

	public IPropCue Source
	{
		get { return _propCue; }
	}
	public TransitionHandler TransitionHandler => _propTransitionHandler;
	public PropSlideAction? SlideAction => _propCue.SlideAction;

	IPropCue IPropCueVMInternal.Source => _propCue;
	public IPropGroupVM Parent => _parentGroupVM;
	public double ThumbnailAspectRatio => (16.0 / 9.0);
	public bool IsSelected
	{
		get => _isSelected;
		set => SetValue(nameof(IsSelected), ref _isSelected, value);
	}
	/// <summary>
	/// Recomputed on every read from the trigger service's ActiveProps; OnActivePropsChanged
	/// announces the change.
	/// </summary>
	public bool IsActive => _triggerService.ActiveProps.Contains(Source);

	public ImageSource? PreviewImage
	{
		get => _previewImage;
		private set => SetValue(nameof(PreviewImage), ref _previewImage, value);
	}

	public Vector2<int> ThumbnailSize
	{
		get => _thumbnailSize;
		// Any accepted change of thumbnail or preview size schedules a new preview render through
		// Slide_VisualInvalidated.
		set => SetValue(nameof(ThumbnailSize), ref _thumbnailSize, value, onChanged: Slide_VisualInvalidated);
	}

	public Vector2<double> PreviewSize
	{
		get => _previewSize;
		set => SetValue(nameof(PreviewSize), ref _previewSize, value, onChanged: Slide_VisualInvalidated);
	}

	/// <summary>
	/// Before any status has arrived for this cue, it counts as not playing with zero progress.
	/// </summary>
	public bool IsPlaying => _propStatus is not null && !_propStatus.IsPaused;

	public double PlayProgress => _propStatus?.Progress ?? 0;

	public bool ShowProgress => IsActive && _timer.IsRunning();

	public ICommand TogglePropAutoClearCommand => new RelayCommand(TogglePropAutoClear);

	#endregion

	#region Construction
	public PropCueVM(IPropCue propCue,
					 IPropGroupVM parentGroupVM,
				     IProPresenterResourceService proPresenterResourceService,
					 ISlidePreviewService slidePreviewService,
					 ITriggering triggerService,
					 IPropAutoClearService propAutoClearService,
					 ITimerFactory timerFactory,
					 IAsyncExecutor asyncExecutor)
	{
		_propCue                 = propCue;
		_parentGroupVM           = parentGroupVM;
		_slidePreviewService     = slidePreviewService;
		_propTransitionHandler   = new TransitionHandler(proPresenterResourceService.Transitions);
		_triggerService          = triggerService;
		_propAutoClearService    = propAutoClearService;
		_asyncExecutor           = asyncExecutor;
		// The timer is only created here; OnActivePropsChanged starts and stops it, and each tick
		// calls OnGetStatus.
		_timer                   = timerFactory.CreatePeriodic(TimeSlice.FromMilliseconds(10), OnGetStatus);
		// Subscribing after this call means PropTransitionUpdated does not handle anything raised
		// by this first activation.
		_propTransitionHandler.ActivateTransition(SelectedTransition);
		_propTransitionHandler.TransitionFinalized += PropTransitionUpdated;

		// Maps a source property name to the view-model names RaiseLinkedValues re-raises; a
		// change of AutoClearEnabled also re-raises ShowProgress.
		LinkProperties(nameof(AutoClearEnabled), new[] { nameof(AutoClearEnabled), nameof(ShowProgress) });
		LinkProperties(nameof(AutoClearDuration), nameof(AutoClearDuration));
		LinkProperties(nameof(Name), nameof(Name));
		LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));

		propCue.PropertyChanged += RaiseLinkedValues;
		// A cue without a slide action gets no slide subscriptions, so it never re-renders its
		// preview on its own.
		if (propCue.SlideAction != null)
		{
			propCue.SlideAction.PropertyChanged += Slide_PropertyChanged;
			propCue.SlideAction.Slide.PropertyChanged += RaiseLinkedValues;
			propCue.SlideAction.Slide.VisualInvalidated += Slide_VisualInvalidated;
		}
		_triggerService.ActiveProps.CollectionChanged += OnActivePropsChanged;
		_propAutoClearService.WhenPropStatusChangedSubject.Subscribe(OnPropStatusChanged);
	}

	private void OnPropStatusChanged(PropStatus status)
	{
		// The status stream carries every prop's status, so statuses for other IDs are ignored.
		if (status.PropID == _propCue.ID)
		{
			_propStatus = status;
			OnPropertyChanged(nameof(IsPlaying));
			OnPropertyChanged(nameof(PlayProgress));
		}
	}

	private void TogglePropAutoClear()
	{
		// The same command toggles: pause while playing, otherwise play, keyed by the cue's ID.
		if (IsPlaying)
			_propAutoClearService.Pause(_propCue.ID);
		else
			_propAutoClearService.Play(_propCue.ID);
	}

	private void OnActivePropsChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		// Runs on any change to the shared active-prop collection, not only changes involving this
		// cue.
		if (IsActive && AutoClearEnabled)
			_timer.Start();
		else
		{
			// Routes a locally built status for this cue through OnPropStatusChanged so IsPlaying
			// and PlayProgress reset before the timer stops.
			OnPropStatusChanged(new PropStatus(Source.ID, AutoClearDuration, false, 0));
			_timer.Stop();
		}
		OnPropertyChanged(nameof(IsActive));
		OnPropertyChanged(nameof(ShowProgress));
	}

	private void Slide_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Only a Size change re-renders the preview, but every slide-action change is still passed
		// on to the linked properties.
		if (e.PropertyName == nameof(CustomSlide.Size))
			_asyncExecutor.ExecuteAsync(InvalidatePreviewImageAsync);
		RaiseLinkedValues(sender, e);
	}
	
	public void MoveToGroup(IPropGroupVM parentGroupVM)
	{
		// Only the parent reference changes; the subscriptions made in the constructor stay as
		// they are.
		_parentGroupVM = parentGroupVM;
		OnPropertyChanged(nameof(Parent));
	}
	#endregion

	#region Helper Methods

	private void Slide_VisualInvalidated() => _asyncExecutor.ExecuteAsync(InvalidatePreviewImageAsync);

	private async Task InvalidatePreviewImageAsync()
	{
		PreviewSize = ScaleHelper.ScaleToFitSize(SlideAction?.Slide.Size ?? new Vector2<double>(), ThumbnailSize.Cast<double>());
		// Truncates each axis to int and clamps it to at least 1, so a fitted size of 0.4 x 90
		// renders at 1 x 90.
		Vector2<int> previewSize = new (Math.Max(1, (int)PreviewSize.X), Math.Max(1, (int)PreviewSize.Y));

		// Transparent unless the slide has UseBackgroundColor set.
		Color backgroundColor = SlideAction?.Slide.UseBackgroundColor == true ? SlideAction.Slide.BackgroundColor : Colors.Transparent;
		SlidePreviewRenderParams previewRenderParams = new (previewSize, IncludeBackground: true, IncludeBackgroundMedia: false, backgroundColor, ElementsRenderOption.ShowPlaceholders);
		CustomSlide? slideForPreview = SlideAction?.Slide as CustomSlide;
		// Rendering needs a CustomSlide, so a missing slide action or another slide type throws
		// here.
		slideForPreview.ThrowWhenNull(nameof(slideForPreview));
		// The render result is disposed when the method returns, after its BitmapSource has been
		// assigned to PreviewImage.
		using var renderedPreview = await _slidePreviewService.RenderSlidePreviewAsync(slideForPreview, previewRenderParams);
		PreviewImage = renderedPreview?.BitmapSource;
	}

	private void PropTransitionUpdated(TransitionParameters? transitionParameters)
	{
		if (SlideAction == null)
			return;

		// Writes the finalized transition back to the slide, which is where SelectedTransition
		// reads it from.
		SlideAction.Slide.SelectedTransition = transitionParameters;
	}

	private void OnGetStatus()
	{
		// Any return value is ignored; this view model updates only from the status subject
		// subscribed in the constructor.
		_propAutoClearService.GetStatus(_propCue.ID);
	}

	#endregion
}
