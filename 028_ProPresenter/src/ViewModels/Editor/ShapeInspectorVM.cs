/*
 * Backs an inspector panel that reads and edits the shapes selected on a slide canvas. Getters
 * mostly report the first selected Bezier path or canvas element and fall back to defaults when
 * nothing fitting is selected. Most setters apply the value to every matching selected element
 * inside a BeginCommit/EndCommit pair on the slide's undo stack, so the batch undoes as one step.
 * The shared selection collection drives everything: its CollectionChanged handler raises
 * notifications for each displayed property, moves change handlers from removed elements to added
 * ones, and refreshes the align and distribute commands. Fill changes also register or remove
 * tracked media in the media service, with undo and redo hooks that reverse that registration.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Editor;
using Pro.Editor.Canvas.Transforming;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.SlideEditor.Inspectors;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Settings;
using ProPresenter.DO.LiveVideo;
using Pro.ssAPI.Devices;

namespace ProPresenter.ViewModels.Editor
{
	public class ShapeInspectorVM : LinkedNotifyPropertyChangedBase, IShapeInspectorVM, ProPresenter.UI.ViewModels.IShapeInspectorVM
	{
		/// <summary>
		/// Decides which optional sections the Show* properties expose, and is forwarded to
		/// FillLinkVM whenever it changes.
		/// </summary>
		private EditMode _editMode;

		private CustomSlide? _selectedSlide;

		/// <summary>
		/// The same collection is handed to the fill and shadow wrappers and to both link view
		/// models, and it may hold elements that are not Bezier paths.
		/// </summary>
		private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;

		private readonly IMediaProvider _mediaProvider;

		private readonly IMediaFactory _mediaFactory;

		/// <summary>
		/// Snapshot of the selection after the last change; a Reset event carries no OldItems, so
		/// this list supplies the elements to unhook then.
		/// </summary>
		private IEnumerable<ICanvasElement> _previousSelectedElements;

		private readonly FillPropertyWrapper _fill;

		private readonly ShadowPropertyWrapper _shadow;

		private readonly IOutputRepository _outputRepository;

		private readonly IApp _app;

		/// <summary>
		/// Filters the selection to Bezier paths on every access; most shape-specific properties
		/// read and write through this view.
		/// </summary>
		private IEnumerable<BezierPath> SelectedElements => _selectedCanvasElements.OfType<BezierPath>();

		public bool CanElementArrange => SelectedElements.Any();

		/// <summary>
		/// The first closed path in the selection, or null when none is closed; the fill properties
		/// read from it.
		/// </summary>
		private ClosedBezierPath? FirstElement => SelectedElements.FirstOrDefaultOf<ClosedBezierPath>(null);

		/// <summary>
		/// Null while no slide is selected, in which case every undo call below is skipped and
		/// edits are applied without an undo record.
		/// </summary>
		private Pro.Common.Components.Reversibility.UndoStack? UndoStack => SelectedSlide?.UndoStack;

		public IFillLinkVM FillLinkVM { get; }

		public IVisibilityLinkVM VisibilityLinkVM { get; }

		// The older contract names the link view models' older copies.
		ProPresenter.UI.ViewModels.IFillLinkVM ProPresenter.UI.ViewModels.IShapeInspectorVM.FillLinkVM => (ProPresenter.UI.ViewModels.IFillLinkVM)FillLinkVM;
		ProPresenter.UI.ViewModels.IVisibilityLinkVM ProPresenter.UI.ViewModels.IShapeInspectorVM.VisibilityLinkVM => (ProPresenter.UI.ViewModels.IVisibilityLinkVM)VisibilityLinkVM;

		public CustomSlide? SelectedSlide
		{
			get
			{
				return _selectedSlide;
			}
			set
			{
				// The callback runs only on an actual change and rebinds the wrappers' undo stack
				// and the link view models to the new slide; a null slide clears them.
				SetValue("SelectedSlide", ref _selectedSlide, value, delegate (CustomSlide? o, CustomSlide? n)
				{
					_fill.UndoStack = n?.UndoStack;
					_shadow.UndoStack = n?.UndoStack;
					FillLinkVM.SelectedSlide = n;
					VisibilityLinkVM.SelectedSlide = n;
				});
			}
		}

		public string ElementName
		{
			get
			{
				// Shows the first path's name, or an empty string when no path is selected.
				return SelectedElements.FirstOrDefault()?.Name ?? string.Empty;
			}
			set
			{
				// Every selected path receives the same name, with no undo commit around it.
				SelectedElements.ForEach((BezierPath e) => e.Name = value);
				OnPropertyChanged("ElementName");
			}
		}

		/// <summary>
		/// Hides the shape-specific sections as soon as the selection contains any element that is
		/// not a Bezier path.
		/// </summary>
		public bool ShowFullInspector => _selectedCanvasElements.AllOf<BezierPath>();

		public bool ShowStroke => ShowFullInspector;

		public bool ShowShadow => ShowFullInspector && EditMode != EditMode.Mask;

		public bool ShowFeatheringOption => ShowFullInspector && EditMode != EditMode.RALVAVIATemplate;

		public bool ShowVisibility => ShowFullInspector && EditMode != EditMode.Mask;

		/// <summary>
		/// An empty selection gives false, as does a null collection reference through the
		/// null-conditional.
		/// </summary>
		public bool IsRotationSupported => _selectedCanvasElements?.Any((ICanvasElement e) => e.SupportsRotation) ?? false;

		public Angle<double> Rotation
		{
			get
			{
				// Reads from any canvas element, not only paths, and shows zero rotation when
				// nothing is selected.
				return _selectedCanvasElements.FirstOrDefault()?.Rotation ?? Angle<double>.Zero;
			}
			set
			{
				// Applied to every selected element without an undo commit, unlike the lock and
				// flip setters.
				_selectedCanvasElements?.ForEach(delegate (ICanvasElement e)
				{
					e.Rotation = value;
				});
				OnPropertyChanged("Rotation");
			}
		}

		public double Opacity
		{
			get
			{
				// 1.0 is the value shown when no path is selected.
				return SelectedElements.FirstOrDefault()?.Opacity ?? 1.0;
			}
			set
			{
				SelectedElements.ForEach(delegate (BezierPath e)
				{
					e.Opacity = value;
				});
				OnPropertyChanged("Opacity");
			}
		}

		public bool FeatherEnabled
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.Feather.IsEnabled ?? false;
			}
			set
			{
				// One commit groups the change on all selected paths into a single undo step; the
				// notification is raised before EndCommit, while the commit is still open.
				UndoStack?.BeginCommit(UndoActionTypes.ElementFeatherEnabled.ToAction());
				SelectedElements.ForEach(delegate (BezierPath e)
				{
					e.Feather.IsEnabled = value;
				});
				OnPropertyChanged("FeatherEnabled");
				UndoStack?.EndCommit();
			}
		}

		public double FeatherRadius
		{
			get
			{
				// 0.05 is the radius shown when no path is selected.
				return SelectedElements.FirstOrDefault()?.Feather.Radius ?? 0.05;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementFeatherRadius.ToAction());
				SelectedElements.ForEach(delegate (BezierPath e)
				{
					e.Feather.Radius = value;
				});
				OnPropertyChanged("FeatherRadius");
				UndoStack?.EndCommit();
			}
		}

		public double Left
		{
			get
			{
				return _selectedCanvasElements.FirstOrDefault()?.Position.X ?? 0.0;
			}
			set
			{
				_selectedCanvasElements.ForEach(delegate (ICanvasElement e)
				{
					// Only X changes and each element keeps its own Y, so setting Left to 100 on
					// elements at (10,20) and (30,40) gives (100,20) and (100,40).
					e.Position = new Vector2<double>(value, e.Position.Y);
				});
				OnPropertyChanged("Left");
			}
		}

		public double Top
		{
			get
			{
				return _selectedCanvasElements.FirstOrDefault()?.Position.Y ?? 0.0;
			}
			set
			{
				_selectedCanvasElements.ForEach(delegate (ICanvasElement e)
				{
					e.Position = new Vector2<double>(e.Position.X, value);
				});
				OnPropertyChanged("Top");
			}
		}

		public double Width
		{
			get
			{
				return _selectedCanvasElements.FirstOrDefault()?.Size.X ?? 0.0;
			}
			set
			{
				_selectedCanvasElements.ForEach(delegate (ICanvasElement e)
				{
					// Each element is resized separately through ResizeElement; Height is raised
					// too, because an aspect-locked resize also changes the other dimension.
					ResizeElement(e, value, true);
				});
				OnPropertyChanged("Width");
				OnPropertyChanged("Height");
			}
		}

		/// <summary>
		/// Width editing turns off when any selected element's handles report AdjustsHeight;
		/// IsHeightSupported below does the same with AdjustsWidth.
		/// </summary>
		public bool IsWidthSupported => !(_selectedCanvasElements?.Any((ICanvasElement e) => e.SupportedCanvasHandles.AdjustsHeight()) ?? false);

		public double Height
		{
			get
			{
				return _selectedCanvasElements.FirstOrDefault()?.Size.Y ?? 0.0;
			}
			set
			{
				_selectedCanvasElements.ForEach(delegate (ICanvasElement e)
				{
					ResizeElement(e, value, false);
				});
				OnPropertyChanged("Width");
				OnPropertyChanged("Height");
			}
		}

		public bool IsHeightSupported => !(_selectedCanvasElements?.Any((ICanvasElement e) => e.SupportedCanvasHandles.AdjustsWidth()) ?? false);

		/// <summary>
		/// Enabled only when at least one Bezier path is selected, although the IsLocked setter
		/// acts on every selected element.
		/// </summary>
		public bool IsLockEnabled => SelectedElements.Any();

		public bool IsLocked
		{
			get
			{
				// Any locked element makes the whole selection read as locked, so a mixed
				// selection shows locked; setting the value writes it to all.
				return _selectedCanvasElements?.Any((ICanvasElement e) => e.IsLocked) ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementLocked.ToAction());
				_selectedCanvasElements?.ForEach(delegate (ICanvasElement e)
				{
					e.IsLocked = value;
				});
				OnPropertyChanged("IsLocked");
				UndoStack?.EndCommit();
			}
		}

		public bool IsHidden
		{
			get
			{
				return _selectedCanvasElements?.Any((ICanvasElement e) => e.IsHidden) ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementHidden.ToAction());
				_selectedCanvasElements?.ForEach(delegate (ICanvasElement e)
				{
					e.IsHidden = value;
				});
				OnPropertyChanged("IsHidden");
				UndoStack?.EndCommit();
			}
		}

		public bool IsAspectRatioLocked
		{
			get
			{
				return _selectedCanvasElements?.Any((ICanvasElement e) => e.IsAspectRatioLocked) ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementAspectRatioLocked.ToAction());
				_selectedCanvasElements?.ForEach(delegate (ICanvasElement e)
				{
					e.IsAspectRatioLocked = value;
				});
				OnPropertyChanged("IsAspectRatioLocked");
				UndoStack?.EndCommit();
			}
		}

		public bool IsAspectRatioLockForced
		{
			get
			{
				// Read-only; ResizeElement honours a forced lock exactly as it honours a user
				// lock.
				return _selectedCanvasElements?.Any((ICanvasElement e) => e.IsAspectRatioLockForced) ?? false;
			}
		}

		public bool FlipHorizontally
		{
			get
			{
				// Reads only the Horizontal bit of the first path's FlipMode flags.
				return SelectedElements.FirstOrDefault()?.FlipMode.HasFlag(ElementFlipMode.Horizontal) ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementFlip.ToAction());
				// Sets or clears only the Horizontal bit and leaves Vertical untouched; a mode
				// holding both flags becomes Vertical alone when this is set to false.
				if (value)
				{
					SelectedElements.ForEach(delegate (BezierPath e)
					{
						e.FlipMode |= ElementFlipMode.Horizontal;
					});
				}
				else
				{
					SelectedElements.ForEach(delegate (BezierPath e)
					{
						e.FlipMode &= ~ElementFlipMode.Horizontal;
					});
				}
				OnPropertyChanged("FlipHorizontally");
				UndoStack?.EndCommit();
			}
		}

		public bool FlipVertically
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.FlipMode.HasFlag(ElementFlipMode.Vertical) ?? false;
			}
			set
			{
				// Uses the same ElementFlip undo type as FlipHorizontally.
				UndoStack?.BeginCommit(UndoActionTypes.ElementFlip.ToAction());
				if (value)
				{
					SelectedElements.ForEach(delegate (BezierPath e)
					{
						e.FlipMode |= ElementFlipMode.Vertical;
					});
				}
				else
				{
					SelectedElements.ForEach(delegate (BezierPath e)
					{
						e.FlipMode &= ~ElementFlipMode.Vertical;
					});
				}
				OnPropertyChanged("FlipVertically");
				UndoStack?.EndCommit();
			}
		}

		/// <summary>
		/// True when at least one selected path supports strokes, whereas ShowStroke requires every
		/// selected element to be a path.
		/// </summary>
		public bool IsStrokeSupported => SelectedElements.Any((BezierPath e) => e.SupportsStroke);

		public bool IsFillVisible
		{
			get
			{
				// Decided in order: no closed path or no fill support gives false; an enabled fill
				// link counts as visible whatever the fill's own flag says; otherwise the fill's
				// IsEnabled decides.
				if (FirstElement == null)
				{
					return false;
				}
				if (!IsFillSupported)
				{
					return false;
				}
				if (!FirstElement.FillLink.IsEnabled)
				{
					return FirstElement.Fill.IsEnabled;
				}
				return true;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementFillEnabled.ToAction());
				// The fill's flag and the fill link's flag both receive the value, so both
				// branches of the getter agree afterwards.
				SelectedElements.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath e)
				{
					e.Fill.IsEnabled = value;
				});
				SelectedElements.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath e)
				{
					e.FillLink.IsEnabled = value;
				});
				OnPropertyChanged("IsFillVisible");
				UndoStack?.EndCommit();
			}
		}

		public bool IsStrokeVisible
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.Stroke.IsEnabled ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementStrokeEnabled.ToAction());
				SelectedElements.ForEach(delegate (BezierPath e)
				{
					e.Stroke.IsEnabled = value;
				});
				OnPropertyChanged("IsStrokeVisible");
				UndoStack?.EndCommit();
			}
		}

		public bool IsShadowSupported => SelectedElements.Any((BezierPath e) => e.SupportsShadow);

		public bool IsShadowVisible
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.Shadow.IsEnabled ?? false;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementShadowEnabled.ToAction());
				SelectedElements.ForEach(delegate (BezierPath e)
				{
					e.Shadow.IsEnabled = value;
				});
				OnPropertyChanged("IsShadowVisible");
				UndoStack?.EndCommit();
			}
		}

		/// <summary>
		/// Hidden as soon as any selected path is open, since only closed paths carry a fill.
		/// </summary>
		public bool IsFillOptionVisible => !SelectedElements.Any((BezierPath e) => e is OpenBezierPath);

		public EditMode EditMode
		{
			get
			{
				return _editMode;
			}
			set
			{
				SetValue("EditMode", ref _editMode, value, delegate (EditMode o, EditMode n)
				{
					FillLinkVM.EditMode = n;
				});
			}
		}

		/// <summary>
		/// The fill types a user picks by name: those with a localized title.
		/// </summary>
		public IEnumerable<FillType> AvailableFillTypes { get; } = [FillType.Solid, FillType.Gradient, FillType.Media, FillType.Live, FillType.HTML, FillType.BackgroundEffectBlur, FillType.BackgroundEffectInvert];

		public FillType FillType
		{
			get
			{
				// Falls back to default(FillType) when no closed path is selected.
				return FirstElement?.Fill.Type ?? default;
			}
			set
			{
				// The transaction groups every replaced fill and the media hooks into one undo
				// step; with no undo stack the using statement receives null and disposes nothing.
				using (UndoStack?.Transaction(UndoActionTypes.ElementFill.ToAction()))
				{
					List<ITrackedMedia> mediaToRemove = new List<ITrackedMedia>();
					// Throws before any element is changed when no slide is selected.
					SelectedSlide.ThrowWhenNull("SelectedSlide");
					SelectedElements.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath e)
					{
						// The fill link is cut first, so the element is left with the new,
						// unlinked fill.
						e.FillLink.LinkedObject = null;
						// A new fill is generated for each element, so no two elements share a
						// fill instance.
						IFill fill = FillGenerator.GenerateFill(value, _mediaFactory);
						// An old media fill passes its settings on: a clone of its media goes into
						// a new live video fill, or a new media fill takes over its properties,
						// and the old media is queued for removal.
						if (e.Fill is MediaFill existingMediaFill)
						{
							if (fill is LiveVideoFill liveVideoFill)
							{
								liveVideoFill.LiveVideo.TransposeProperties(existingMediaFill.Media?.Clone());
							}
							else if (fill is MediaFill mediaFill)
							{
								mediaFill.TransposeProperties(existingMediaFill);
							}
							ITrackedMedia? trackedMedia = existingMediaFill.Media;
							if (trackedMedia != null)
							{
								mediaToRemove.Add(trackedMedia);
							}
						}
						e.Fill = fill;
					});
					mediaToRemove.ForEach(delegate (ITrackedMedia x)
					{
						// The replaced media leaves the media service without its assets being
						// deleted.
						x.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
					});
					// The two hooks are opposites: one registers the replaced media again and
					// applies its transform, the other removes it, so moving through undo history
					// keeps the media service in line with the fills.
					UndoStack?.Commit(delegate
					{
						mediaToRemove.ForEach(delegate (ITrackedMedia x)
						{
							x.AddToMediaServiceAndApplyTransform(userInitiated: true);
						});
					}, delegate
					{
						mediaToRemove.ForEach(delegate (ITrackedMedia x)
						{
							x.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
						});
					});
					// Fill refreshes the wrapper that edits fill details; FillType refreshes the
					// picker.
					OnPropertyChanged("Fill");
					OnPropertyChanged("FillType");
				}
			}
		}

		public StrokeStyle StrokeStyle
		{
			get
			{
				StrokeStyle? style = SelectedElements.FirstOrDefault()?.Stroke?.Style;
				// With no selected path or no stroke the nullable style is empty, and
				// GetValueOrDefault returns the enum's default.
				return style.GetValueOrDefault();
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementStrokeStyle.ToAction());
				SelectedElements.OfType<BezierPath>().ForEach(delegate (BezierPath e)
				{
					e.Stroke.Style = value;
				});
				OnPropertyChanged("StrokeStyle");
				UndoStack?.EndCommit();
			}
		}

		public Color StrokeColor
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.Stroke.StrokeColor ?? Colors.Transparent;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementStrokeColor.ToAction());
				SelectedElements.OfType<BezierPath>().ForEach(delegate (BezierPath e)
				{
					e.Stroke.StrokeColor = value;
				});
				OnPropertyChanged("StrokeColor");
				UndoStack?.EndCommit();
			}
		}

		public double StrokeThickness
		{
			get
			{
				return SelectedElements.FirstOrDefault()?.Stroke.StrokeThickness ?? 0.0;
			}
			set
			{
				UndoStack?.BeginCommit(UndoActionTypes.ElementStrokeThickness.ToAction());
				SelectedElements.OfType<BezierPath>().ForEach(delegate (BezierPath e)
				{
					e.Stroke.StrokeThickness = value;
				});
				OnPropertyChanged("StrokeThickness");
				UndoStack?.EndCommit();
			}
		}

		public ShadowType ShadowType
		{
			get
			{
				ShadowType? type = SelectedElements.FirstOrDefault()?.Shadow?.Type;
				return type.GetValueOrDefault();
			}
			set
			{
				SelectedElements.OfType<BezierPath>().ForEach(delegate (BezierPath e)
				{
					// Each path receives a newly generated shadow object for the chosen type in
					// place of its old shadow, with no undo commit around it.
					e.Shadow = ShadowHelper.GenerateShadow(value);
				});
				OnPropertyChanged("ShadowType");
			}
		}

		public VideoInputDeviceCollection AvailableVideoInputs => _outputRepository.VideoInputDeviceCollection;

		public AudioInputDeviceCollection AvailableAudioInputs => _outputRepository.AudioInputDeviceCollection;

		// The older contract names the collection class.
		LiveVideoInputCollection ProPresenter.UI.ViewModels.IShapeInspectorVM.AvailableInputs => (LiveVideoInputCollection)AvailableInputs;

		public ILiveVideoInputCollection AvailableInputs
		{
			get
			{
				ILiveVideoInputCollection inputs = OutputVault.AvailableLiveVideoInputs;
				// Throws instead of returning null when the output vault has no input collection.
				inputs.ThrowWhenNull("inputs");
				return inputs;
			}
		}

		public IEnumerable<MediaCue> SelectedMedia
		{
			get
			{
				// Yields lazily, one cue per selected closed path whose fill is media or live
				// video; other fills are skipped, and each enumeration builds the cues again.
				foreach (IFill fill in from p in SelectedElements.OfType<ClosedBezierPath>()
					select p.Fill)
				{
					if (fill is MediaFill mediaFill)
					{
						yield return mediaFill.Media.ToCue(_app, _outputRepository.AvailableTransitions);
					}
					else if (fill is LiveVideoFill liveVideoFill)
					{
						// Live video cues are built without playback markers.
						yield return liveVideoFill.LiveVideo.ToCue(_app, _outputRepository.AvailableTransitions, supportsPlaybackMarkers: false);
					}
				}
			}
		}

		public bool IsFillSupported => SelectedElements.OfType<ClosedBezierPath>().Any((ClosedBezierPath e) => e.SupportsFill);

		/// <summary>
		/// Typed as dynamic so bindings and OnOpenSetupCommand reach the wrapper's members at run
		/// time, where a missing member fails only when it is accessed.
		/// </summary>
		public dynamic Fill => _fill;

		public object Shadow => _shadow;

		public bool ShowBackgroundEffects
		{
			get
			{
				// Background effects are hidden in the mask, prop, RALVAVIA template and stage modes.
				if (EditMode != EditMode.Mask && EditMode != EditMode.Prop && EditMode != EditMode.RALVAVIATemplate)
				{
					return EditMode != EditMode.Stage;
				}
				return false;
			}
		}

		/// <summary>
		/// Each read builds a new command object, which can run only while at least one path is
		/// selected.
		/// </summary>
		public ICommand<ZOrderDirection> ChangeZOrderCommand => new RelayCommand<ZOrderDirection>(OnChangeZOrderCommand, (ZOrderDirection x) => SelectedElements.Any());

		public ICommand<AlignmentType> AlignCommand { get; }

		public ICommand<DistributionType> DistributeCommand { get; }

		public ICommand SwapGradientColorsCommand => new RelayCommand(OnSwapGradientColorsCommand);

		public ICommand CreateMediaFillCommand => new RelayCommand(SetMediaFill);

		public ICommand ShowInFileExplorerCommand => new RelayCommand(OnShowInFileExplorer, () => (FirstElement?.Fill as MediaFill)?.Media != null);

		public ICommand OpenSetupCommand => new RelayCommand(OnOpenSetupCommand);

		public ICommand HideCommand => new RelayCommand(delegate
		{
			// Hides every selected path directly, without an undo commit.
			SelectedElements.ForEach(delegate (BezierPath e)
			{
				e.IsHidden = true;
			});
		});

		public ICommand UnlockAllCommand => new RelayCommand(delegate
		{
			// Unlocks every element on the slide, not just the selection; the command can run only
			// while some slide element is locked.
			_selectedSlide?.Elements.ForEach(delegate (SlideElementBase e)
			{
				e.IsLocked = false;
			});
		}, () => _selectedSlide?.Elements.Any((SlideElementBase e) => e.IsLocked) ?? false);

		public ICommand<FillType> UpdateFillCommand => new RelayCommand<FillType>(OnUpdateFillCommand, (FillType f) => IsFillSupported);

		/// <summary>
		/// Can run for any non-null element, whether or not it is selected yet.
		/// </summary>
		public ICommand<SlideElementBase> UnlockCommand => new RelayCommand<SlideElementBase>(OnUnlockCommand, (SlideElementBase? e) => e != null);

		public event Action<LiveVideoInput>? OpenLiveVideoSetup;

		public ShapeInspectorVM(IOutputRepository outputRepository, IApp app, ObservableCollection<ICanvasElement> selectedCanvasElements, IMediaProvider mediaProvider, IProPresenterDOFactoryProvider factoryProvider)
		{
			_outputRepository = outputRepository;
			_app = app;
			_selectedCanvasElements = selectedCanvasElements;
			_mediaProvider = mediaProvider;
			_mediaFactory = factoryProvider.MediaFactory;
			_previousSelectedElements = Enumerable.Empty<ICanvasElement>();
			// Alignment needs at least one selected path and no locked element in the selection;
			// distribution needs at least three paths.
			AlignCommand = new RelayCommand<AlignmentType>(OnAlignCommand, (AlignmentType x) => SelectedElements.Any() && !IsLocked);
			DistributeCommand = new RelayCommand<DistributionType>(OnDistributeCommand, (DistributionType x) => SelectedElements.Count() >= 3 && !IsLocked);
			_selectedCanvasElements.CollectionChanged += delegate(object? s, NotifyCollectionChangedEventArgs e)
			{
				// Refreshes run inside the undo stack's ignore context, keeping anything they
				// trigger out of undo history; with no slide the using statement receives null.
				using (UndoStack?.StartIgnoreContext())
				{
					OnPropertyChanged("ElementName");
					OnPropertyChanged("IsFillOptionVisible");
					OnPropertyChanged("FirstElement");
					OnPropertyChanged("FillType");
					OnPropertyChanged("Fill");
					OnPropertyChanged("IsStrokeVisible");
					OnPropertyChanged("StrokeStyle");
					OnPropertyChanged("StrokeColor");
					OnPropertyChanged("StrokeThickness");
					OnPropertyChanged("IsShadowVisible");
					OnPropertyChanged("ShadowType");
					OnPropertyChanged("Shadow");
					OnPropertyChanged("Top");
					OnPropertyChanged("Left");
					OnPropertyChanged("Width");
					OnPropertyChanged("Height");
					OnPropertyChanged("Rotation");
					OnPropertyChanged("IsLocked");
					OnPropertyChanged("IsAspectRatioLocked");
					OnPropertyChanged("IsAspectRatioLockForced");
					OnPropertyChanged("FlipHorizontally");
					OnPropertyChanged("FlipVertically");
					OnPropertyChanged("Opacity");
					OnPropertyChanged("FeatherEnabled");
					OnPropertyChanged("FeatherRadius");
					OnPropertyChanged("IsFillSupported");
					OnPropertyChanged("IsFillVisible");
					OnPropertyChanged("IsStrokeSupported");
					OnPropertyChanged("IsShadowSupported");
					OnPropertyChanged("IsWidthSupported");
					OnPropertyChanged("IsHeightSupported");
					OnPropertyChanged("IsRotationSupported");
					OnPropertyChanged("IsLockEnabled");
					OnPropertyChanged("ShowFullInspector");
					OnPropertyChanged("ShowStroke");
					OnPropertyChanged("ShowShadow");
					OnPropertyChanged("ShowFeatheringOption");
					OnPropertyChanged("ShowVisibility");
					OnPropertyChanged("ShowBackgroundEffects");
					// A Reset carries no OldItems, so the snapshot from the previous change
					// supplies the elements to unhook: after selecting A and B and then clearing,
					// A and B are torn down from the snapshot.
					IEnumerable<ICanvasElement>? oldElements = ((e.Action != NotifyCollectionChangedAction.Reset) ? e.OldItems?.Cast<ICanvasElement>() : _previousSelectedElements);
					oldElements?.ForEach(TeardownElement);
					// Only the items added by this change get handlers attached here; the whole
					// current selection is remembered for a later Reset.
					(e.NewItems?.Cast<ICanvasElement>() ?? Enumerable.Empty<ICanvasElement>()).ForEach(SetupElement);
					// Copied with ToList so that later changes to the live collection cannot alter
					// the snapshot.
					_previousSelectedElements = _selectedCanvasElements.ToList();
				}
				(AlignCommand as RelayCommand<AlignmentType>)?.NotifyCanExecuteChanged();
				(DistributeCommand as RelayCommand<DistributionType>)?.NotifyCanExecuteChanged();
			};
			// Both wrappers and both link view models share this view model's selection
			// collection.
			_fill = new FillPropertyWrapper(_selectedCanvasElements, _mediaFactory);
			_shadow = new ShadowPropertyWrapper(_selectedCanvasElements);
			FillLinkVM = new FillLinkVM(factoryProvider.EntityFactory, selectedCanvasElements);
			VisibilityLinkVM = new VisibilityLinkVM(selectedCanvasElements);
			// Registers the element-to-inspector property mappings that RaiseLinkedValues uses
			// when a subscribed object reports a change.
			HookupLinkedProperties();
		}

		private void SetupElement(ICanvasElement element)
		{
			// Subscribes to the element and to its stroke, its shadow and, for closed paths, its
			// fill, so a change on any of them reaches RaiseLinkedValues; TeardownElement must
			// unsubscribe exactly the same objects.
			element.PropertyChanged += RaiseLinkedValues;
			if (element is BezierPath path)
			{
				path.Stroke.PropertyChanged += RaiseLinkedValues;
				path.Shadow.PropertyChanged += RaiseLinkedValues;
				// PathType is checked before the cast, so only closed paths are cast to
				// ClosedBezierPath.
				if (path.PathType == BezierPathType.Closed)
				{
					((ClosedBezierPath)path).Fill.PropertyChanged += RaiseLinkedValues;
				}
			}
		}

		private void TeardownElement(ICanvasElement element)
		{
			// Removes the handlers SetupElement added, reading Stroke, Shadow and Fill from the
			// element at the moment of teardown.
			element.PropertyChanged -= RaiseLinkedValues;
			if (element is BezierPath path)
			{
				path.Stroke.PropertyChanged -= RaiseLinkedValues;
				path.Shadow.PropertyChanged -= RaiseLinkedValues;
				if (path.PathType == BezierPathType.Closed)
				{
					((ClosedBezierPath)path).Fill.PropertyChanged -= RaiseLinkedValues;
				}
			}
		}

		private void HookupLinkedProperties()
		{
			// Each call maps an element-side property name to the inspector properties raised when
			// it changes; IsEnabled is linked to four properties because stroke, shadow, feather
			// and fill all report under that one name, so any of them refreshes all four.
			LinkProperties("Position", new string[2] { "Top", "Left" });
			LinkProperties("Size", new string[2] { "Width", "Height" });
			LinkProperties("Rotation", "Rotation");
			LinkProperties("IsLocked", "IsLocked");
			LinkProperties("IsAspectRatioLocked", "IsAspectRatioLocked");
			LinkProperties("IsAspectRatioLockForced", "IsAspectRatioLockForced");
			LinkProperties("SupportedCanvasHandles", new string[2] { "IsHeightSupported", "IsWidthSupported" });
			LinkProperties("Name", "ElementName");
			LinkProperties("Opacity", "Opacity");
			LinkProperties("FlipMode", new string[2] { "FlipHorizontally", "FlipVertically" });
			LinkProperties("Fill", "FillType");
			LinkProperties("IsEnabled", "IsStrokeVisible");
			LinkProperties("IsEnabled", "IsShadowVisible");
			LinkProperties("IsEnabled", "FeatherEnabled");
			LinkProperties("IsEnabled", "IsFillVisible");
		}

		private void OnChangeZOrderCommand(ZOrderDirection direction)
		{
			// Reorders the selected paths among all of the slide's elements; with no slide the
			// list of all elements is empty.
			IEnumerable<ICanvasElement> allElements = SelectedSlide?.Elements ?? Enumerable.Empty<ICanvasElement>();
			ElementOrdonnance.ChangeElementZOrder(allElements, SelectedElements, direction);
		}

		private void OnAlignCommand(AlignmentType alignmentType)
		{
			// A single path is aligned by itself with AlignElement, while several paths are
			// aligned against one another with AlignElements.
			if (SelectedElements.Count() == 1)
			{
				ElementOrdonnance.AlignElement(SelectedElements.First(), alignmentType);
			}
			else
			{
				ElementOrdonnance.AlignElements(SelectedElements, alignmentType);
			}
		}

		private void OnDistributeCommand(DistributionType distributionType)
		{
			ElementOrdonnance.DistributeElements(SelectedElements, distributionType);
		}

		private void OnSwapGradientColorsCommand()
		{
			// Does nothing unless the first closed path has a gradient fill.
			if (!(FirstElement?.Fill is GradientColorFill gradientFill))
			{
				return;
			}
			UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChangeGradientStops));
			// The stops are swapped on the first path's gradient, and every selected closed path
			// then receives its own clone of it, so all of them end with that gradient even if
			// their fills differed before.
			gradientFill.SwapGradientColors();
			SelectedElements.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath e)
			{
				e.Fill = gradientFill.Clone();
			});
			OnPropertyChanged("Fill");
			UndoStack?.EndCommit();
		}

		private static void ResizeElement(ICanvasElement element, double newValue, bool isWidth)
		{
			Vector2<double> oldSize = element.Size;
			// Only the edited axis receives the difference from the old size; the other component
			// stays zero.
			Vector2<double> resizeVector = (isWidth ? new Vector2<double>(newValue - oldSize.X, 0.0) : new Vector2<double>(0.0, newValue - oldSize.Y));
			if (element.IsAspectRatioLocked || element.IsAspectRatioLockForced)
			{
				// The difference is scaled by the other axis over the edited one and added to the
				// other axis: a 200x100 element set to width 300 gives a difference of 100, a
				// ratio of 0.5, and a final size of 300x150.
				double ratio = (isWidth ? (oldSize.Y / oldSize.X) : (oldSize.X / oldSize.Y));
				resizeVector *= ratio;
				element.Size = (isWidth ? new Vector2<double>(newValue, oldSize.Y + resizeVector.X) : new Vector2<double>(oldSize.X + resizeVector.Y, newValue));
			}
			else
			{
				// Without an aspect lock only the edited axis changes, so 200x100 set to width 300
				// becomes 300x100.
				element.Size += resizeVector;
			}
		}

		private void OnShowInFileExplorer()
		{
			// Does nothing unless the first closed path has a media fill whose media has a source
			// file.
			if (FirstElement?.Fill is MediaFill mediaFill && mediaFill.Media?.SourceFile != null)
			{
				ProcessHelper.ShowFileInExplorer(mediaFill.Media.SourceFile);
			}
		}

		private void OnOpenSetupCommand()
		{
			// Reaches through the dynamic fill wrapper; if any link in the chain is missing,
			// subscribers receive null.
			OpenLiveVideoSetup?.Invoke(Fill?.LiveVideo?.LiveVideo?.Input);
		}

		/// <summary>
		/// Media fills open the media picker; other types are applied directly.
		/// </summary>
		private void OnUpdateFillCommand(FillType fillType)
		{
			if (fillType == FillType.Media)
			{
				SetMediaFill();
			}
			else
			{
				FillType = fillType;
			}
		}

		private void SetMediaFill()
		{
			// Throws when no slide is selected, before the picker opens.
			SelectedSlide.ThrowWhenNull("SelectedSlide");
			// When the fill is already media, a clone of that media is passed to the picker as a
			// starting point; otherwise the picker opens empty, and either way the choice returns
			// through handleMedia.
			MediaBase? media = ((FillType == FillType.Media) ? Fill.Media.Clone() as MediaBase : null);
			if (media != null)
			{
				_mediaProvider?.GetMedia(media, handleMedia);
			}
			else
			{
				_mediaProvider?.GetMedia(handleMedia);
			}
		}

		private void OnUnlockCommand(SlideElementBase element)
		{
			// Adds the element to the selection when it is missing, which triggers the
			// CollectionChanged hookup, then unlocks every selected element under one undo commit
			// through IsLocked.
			if (!_selectedCanvasElements.Contains(element))
			{
				_selectedCanvasElements.Add(element);
			}
			IsLocked = false;
		}

		private void handleMedia(MediaBase? m)
		{
			// A null result leaves every fill and the undo stack untouched.
			if (m == null)
			{
				return;
			}
			// The outer commit covers setting FillType to Media, which gives each closed path a
			// new media fill, together with the media assignment that follows.
			UndoStack?.BeginCommit(UndoActionTypes.ElementMediaFillMedia.ToAction());
			FillType = FillType.Media;
			List<ITrackedMedia> mediaToAdd = new List<ITrackedMedia>();
			List<ITrackedMedia> mediaToRemove = new List<ITrackedMedia>();
			IEnumerable<IFilledElement> filledElements = SelectedElements.OfType<IFilledElement>();
			// First throws when the selection holds no filled element.
			IFilledElement firstFilledElement = filledElements.First();
			if (firstFilledElement.Fill is MediaFill existingMediaFill)
			{
				ITrackedMedia? existingMedia = existingMediaFill.Media;
				if (existingMedia != null)
				{
					mediaToRemove.Add(existingMedia);
				}
			}
			(firstFilledElement.Fill as MediaFill)!.Media = (VisualMedia)m;
			foreach (MediaFill mediaFill in filledElements.Skip(1).Select((IFilledElement x) => x.Fill).OfType<MediaFill>())
			{
				ITrackedMedia? fillMedia = mediaFill.Media;
				if (fillMedia != null)
				{
					mediaToRemove.Add(fillMedia);
				}
				VisualMedia? newVisualMedia = m.Clone() as VisualMedia;
				mediaFill.Media = newVisualMedia;
				mediaToAdd.Add(newVisualMedia!);
			}
			mediaToRemove.ForEach(delegate(ITrackedMedia x)
			{
				x.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
			});
			mediaToAdd.ForEach(delegate(ITrackedMedia x)
			{
				x.AddToMediaService(true);
			});
			// The picked media joins mediaToAdd only after the registration loop, so it is not
			// registered there but is included in both undo hooks.
			mediaToAdd.Add((ITrackedMedia)m);
			// One hook removes all of the new media and restores the replaced media, the other
			// does the reverse, keeping the media service in step with the fills as history moves.
			UndoStack?.Commit(delegate
			{
				mediaToAdd.ForEach(delegate(ITrackedMedia x)
				{
					x.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
				});
				mediaToRemove.ForEach(delegate(ITrackedMedia x)
				{
					x.AddToMediaServiceAndApplyTransform(userInitiated: true);
				});
			}, delegate
			{
				mediaToRemove.ForEach(delegate(ITrackedMedia x)
				{
					x.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
				});
				mediaToAdd.ForEach(delegate(ITrackedMedia x)
				{
					x.AddToMediaServiceAndApplyTransform(userInitiated: true);
				});
			});
			OnPropertyChanged("Fill");
			// The callback passed to EndCommit raises Fill again.
			UndoStack?.EndCommit(null, delegate
			{
				OnPropertyChanged("Fill");
			});
		}
	}
}
