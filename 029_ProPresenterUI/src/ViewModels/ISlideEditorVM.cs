/*
 * Declares the contract a slide editor view model offers its view. It covers the slides and the
 * current slide and element selection, the shape, text, build and props inspector view models,
 * display colors and flags, zoom and grid settings, and commands for adding, arranging, clipboard
 * and guide work. Because it extends INotifyPropertyChanged, a view can bind to these members and
 * be told when they change. Selection can be set through commands such as SelectSlideCommand, or
 * directly through SelectSlide and SelectSlides. RequestCanvasScroll lets the implementation ask
 * the view to scroll its canvas.
 */
using Pro.Common.Collections;
using Pro.DO;
using Pro.Editor;
using Pro.Editor.Canvas;
using Pro.ssAPI;
using ProPresenter.UI.Commands;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Audio;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Links.Text.Slide;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.UI.Macros;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Thumbnails;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.ViewModels
{
	public interface ISlideEditorVM : INotifyPropertyChanged
	{
		ProPresenter.Controller.Outputs.ssAPIOutput OutputController { get; }

		// passive props
		EditMode EditMode { get; set; }
		CommandTargetType CommandTargetType { get; }
		ObservableCollection<CustomSlide> Slides { get; }
		/// <summary>
		/// SelectedSlide and SelectedSlides have getters only, so a binding cannot replace them;
		/// selection changes go through the selection commands or the SelectSlide and SelectSlides
		/// methods.
		/// </summary>
		CustomSlide SelectedSlide { get; }
		ImmutableObservableCollection<CustomSlide> SelectedSlides { get; }
		/// <summary>
		/// Selection is exposed both as slide data elements and as canvas elements, so bindings can
		/// work with either form.
		/// </summary>
		ObservableCollection<SlideElementBase> SelectedSlideElements { get; }
		ObservableCollection<Pro.Editor.ICanvasElement> SelectedCanvasElements { get; }
		IShapeInspectorVM ShapeInspectorVM { get; }
		ITextInspectorVM TextInspectorVM { get; }
		IBuildInspectorVM BuildInspectorVM { get; }
		IPropsInspectorVM PropsInspectorVM { get; }
		string SelectedItemName { get; set; }
		Color SlidesGuidesColor { get; set; }
		Color TemplateGuidesColor { get; set; }
		Color AlignmentGuidesColor { get; set; }
		/// <summary>
		/// Background and SecondaryBackground are read-only colors, while UsePrimaryBackground and
		/// UseSecondaryBackground are settable flags that a view can toggle.
		/// </summary>
		Color Background { get; }
		Color SecondaryBackground { get; }
		Color CanvasGridColor { get; set; }
		Color SlideNoteBackground { get; set; }

		// flags
		bool ShowSlideNotesRuler { get; set; }
		bool ShowFullAddMenu { get; }
		bool IsLocked { get; }
		bool IsHidden { get; }
		bool UsePrimaryBackground { get; set; }
		bool UseSecondaryBackground { get; set; }
		bool ShowCanvasGrid { get; set; }
		bool IsScaleToFitActive { get; set; }
		bool ShowSlidesGuides { get; set; }
		bool ShowTemplateGuides { get; set; }
		bool ShowRelativeSpacing { get; set; }
		bool ShowRelativeSizing { get; set; }
		bool ShowCenterGuides { get; set; }
		bool ShowEdgeGuides { get; set; }
		bool GuidelinesEnabled { get; }
		bool IsRulerVisible { get; set; }
		bool IsTemplateEditMode { get; }
		bool IsSlideEditMode { get; }
		bool IsCustomZoomInput { get; set; }

		// properties
		double ZoomFactor { get; set; }
		double CanvasGridSpacing { get; set; }
		int CanvasGridSubdivisions { get; set; }
		bool ShowCheckerboard { get; set; }
		bool IsNotesInspectorVisible { get; }
		bool CanShowSlideNotes { get; }
		bool SlideNotesVisible { get; set; }
		IPenTool ActivePen { get; set; }
		bool ShowPenHelper { get; }
		string PenHelperText { get; }
		ObservableCollection<double> SortedZoomFactors { get; }
		InspectorTab AvailableInspectorTabs { get; }
		InspectorTab SelectedInspectorTab { get; set; }
		ViewportRequestor ViewportRequestor { get; }

		// commands
		ICommand DuplicateCommand { get; }
		ICommand CopyCommand { get; }
		ICommand CutCommand { get; }
		ICommand PasteSlidesCommand { get; }
		ICommand PasteCommand { get; }
		ICommand DeleteCommand { get; }
		ICommand BreakTextToNewSlideCommand { get; }
		ICommand BreakTextToNextSlideCommand { get; }
		ICommand DuplicateElementsCommand { get; }
		/// <summary>
		/// AddCommand is typed over TemplateSlide, so the caller passes the template to add as the
		/// command parameter.
		/// </summary>
		ICommand<TemplateSlide> AddCommand { get; }
		ICommand<double> ChangeZoomFactorCommand { get; }
		ICommand ToggleScaleToFitCommand { get; }
		ICommand ActivatePenCommand { get; }
		ICommand ActivateCustomZoomFactorInputCommand { get; }

		// add
		ICommand<ShapeType> AddShapeCommand { get; }
		ICommand AddMediaCommand { get; }
		/// <summary>
		/// One import call carries several files together with a single double-precision target
		/// position, so a multi-file drop arrives as one call with one location.
		/// </summary>
		ICommand<(FileInfo[] Files, Pro.Common.Mathematics.Vector2<double> TargetPos)> ImportMediaCommand { get; }
		ICommand AddLiveVideoElementCommand { get; }
		ICommand AddHTMLElementCommand { get; }
		/// <summary>
		/// The current and next stage slide commands both take a SlideMenuTextMode parameter, so
		/// one command serves each mode.
		/// </summary>
		ICommand<SlideMenuTextMode> AddCurrentStageSlideCommand { get; }
		ICommand<SlideMenuTextMode> AddNextStageSlideCommand { get; }
		ICommand<TimerData> AddTimerStageItemCommand { get; }
		ICommand AddMessageCommand { get; }
		ICommand AddStageVideoCountDownElementCommand { get; }
		ICommand AddAudioCountDownElementCommand { get; }
		ICommand<PlaybackMarkerIdentifierType> AddPlaybackMarkerElementCommand { get; }
		ICommand AddTimecodeElementCommand { get; }
		ICommand AddSystemClockElementCommand { get; }
		ICommand AddChordChartElementCommand { get; }
		ICommand<ScreenArrangementBase> AddScreenPreviewElementCommand { get; }
		ICommand AddPCOLiveElementCommand { get; }
		ICommand<GroupSourceType> AddGroupElementCommand { get; }
		ICommand<SlideTargetSourceMode> AddSlideLabelElementCommand { get; }
		ICommand AddCaptureStatusElementCommand { get; }
		ICommand<SlideTargetSourceMode> AddStaticSlideImageCommand { get; }

		// remove
		ICommand<BezierPoint> RemovePointCommand { get; }
		ICommand HideElementsCommand { get; }
		ICommand LockElementsCommand { get; }
		ICommand CutElementsCommand { get; }
		ICommand CopyElementsCommand { get; }
		ICommand PasteElementsCommand { get; }
		ICommand DeleteElementsCommand { get; }
		ICommand DeleteUnlockedElementsCommand { get; }

		// guides
		ICommand CopyStaticGuidesCommand { get; }
		ICommand PasteStaticGuidesCommand { get; }
		ICommand RemoveAllGuidesCommand { get; }

		// interaction
		ICommand<CustomSlide> SelectSlideCommand { get; }
		ICommand SelectAllSlidesCommand { get; }
		ICommand MovePreviousSlideCommand { get; }
		ICommand MoveNextSlideCommand { get; }
		/// <summary>
		/// The drag-drop parameters are typed over CustomSlide items and a PresentationBase, so a
		/// move names both the dragged slides and a presentation.
		/// </summary>
		ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>> MoveSlidesCommand { get; }
		ICommand<CustomSlide> UpdateSelectedSlidesCommand { get; }
		/// <summary>
		/// ZoomCommand takes a bool parameter, unlike ChangeZoomFactorCommand, which takes an
		/// explicit double factor.
		/// </summary>
		ICommand<bool> ZoomCommand { get; }
		ICommand ZoomToActualSizeCommand { get; }
		ICommand<TemplateSlide> SelectTemplateCommand { get; }
		ICommand SlideNoteTextBoxGotFocusCommand { get; }
		ICommand CanvasGotFocusCommand { get; }
		/// <summary>
		/// This command selects by an int index, alongside SelectSlideCommand, which takes the
		/// slide itself.
		/// </summary>
		ICommand<int> SelectSlideByIndexCommand { get; }
		ICommand ToggleGridCommand { get; }
		ICommand<SlideElementBase> SelectElementCommand { get; }

		BitmapSource BackgroundImage { get; }
		ScaleBehavior BackgroundImageScale { get; }
		ScaleAlignment BackgroundImageAlignment { get; }
		ICommand ToggleAllGuidelinesCommand { get; }
		/// <summary>
		/// FitToTextCommand and OverlayEditCommand both take a ClosedBezierPath as their parameter.
		/// </summary>
		ICommand<ClosedBezierPath> FitToTextCommand { get; }

		ICommand<ClosedBezierPath> OverlayEditCommand { get; }

		ICommand BringForwardElementsCommand { get; }
		ICommand BringToFrontElementsCommand { get; }
		ICommand SendBackwardElementsCommand { get; }
		ICommand SendToBackElementsCommand { get; }

		bool IncludeBackground { get; }
		/// <summary>
		/// This thumbnail is declared nullable, so bindings and callers must handle the case where
		/// no image is present.
		/// </summary>
		BitmapSource? VideoInputThumbnailImage { get; }
		ICommand CreateNewSlideFromSelectedSlideCommand { get; }

		/// <summary>
		/// The event carries no arguments, so handlers learn nothing from it beyond the request
		/// itself.
		/// </summary>
		event Action RequestCanvasScroll;
		/// <summary>
		/// SelectSlide and SelectSlides let code select slides directly, without going through the
		/// command objects.
		/// </summary>
		void SelectSlide(CustomSlide slide);
		void SelectSlides(IEnumerable<CustomSlide> slides);
	}
}
