/*
 * Defines the surface a slide editor view model offers its view. This includes the slide list and
 * selection, the selected slide elements and canvas elements, and the four inspector view models.
 * It also covers canvas appearance such as guides, grid, zoom and backgrounds, pen tool state, and
 * a large set of commands for adding elements, clipboard work, guides, z-order and slide
 * navigation. Collections use observable types so the view can track additions and removals, while
 * INotifyPropertyChanged covers the scalar values. Slide selection can be changed through the two
 * select methods or the selection commands, and the view model can ask the view to scroll the
 * canvas through RequestCanvasScroll.
 */
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Stickers;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Editor;
using Pro.ssAPI;
using Pro.UI.Components;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Editor.Canvas;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ISlideEditorVM : INotifyPropertyChanged
{
    ssAPIOutput OutputController { get; }
    EditMode EditMode { get; set; }
    CommandTargetType CommandTargetType { get; }
    ObservableCollection<CustomSlide> Slides { get; }
    /// <summary>
    /// SelectedSlide is a single slide and SelectedSlides is an immutable observable collection, so
    /// a multi-slide selection is read here. Through this interface it is changed only by
    /// SelectSlides, SelectSlide or the selection commands.
    /// </summary>
    CustomSlide SelectedSlide { get; }
    ImmutableObservableCollection<CustomSlide> SelectedSlides { get; }
    ObservableCollection<SlideElementBase> SelectedSlideElements { get; }
    ObservableCollection<Pro.Editor.ICanvasElement> SelectedCanvasElements { get; }

    /// <summary>
    /// The inspector view models are get-only; the view binds to these instances rather than
    /// creating its own.
    /// </summary>
    IShapeInspectorVM ShapeInspectorVM { get; }
    ITextInspectorVM TextInspectorVM { get; }
    IBuildInspectorVM BuildInspectorVM { get; }
    IPropsInspectorVM PropsInspectorVM { get; }
    string SelectedItemName { get; set; }

    /// <summary>
    /// Guide, grid and note colors are settable, but Background and SecondaryBackground are
    /// get-only; UsePrimaryBackground and UseSecondaryBackground are the settable switches for
    /// them.
    /// </summary>
    Color SlidesGuidesColor { get; set; }
    Color TemplateGuidesColor { get; set; }
    Color AlignmentGuidesColor { get; set; }
    Color Background { get; }
    Color SecondaryBackground { get; }
    Color CanvasGridColor { get; set; }
    Color SlideNoteBackground { get; set; }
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
    bool IsTemplateEditMode { get;}
    bool IsSlideEditMode { get; }
    bool IsCustomZoomInput { get; set; }
    /// <summary>
    /// ZoomFactor is a plain double. SortedZoomFactors holds the preset choices, and
    /// ChangeZoomFactorCommand takes a double parameter.
    /// </summary>
    double ZoomFactor { get; set; }
    double CanvasGridSpacing { get; set; }
    int CanvasGridSubdivisions { get; set; }
    bool ShowCheckerboard { get; set; }
    bool IsNotesInspectorVisible { get; }
    bool CanShowSlideNotes { get; }
    bool CanShowLiveEdit { get; }
    bool IsLiveEditEnabled { get; set; }
    bool SlideNotesVisible { get; set; }
    /// <summary>
    /// ActivePen is settable, while ShowPenHelper and PenHelperText are read-only values for the
    /// view.
    /// </summary>
    IPenTool ActivePen { get; set; }
    bool ShowPenHelper { get; }
    string PenHelperText { get; }
    ObservableCollection<double> SortedZoomFactors { get; }
    /// <summary>
    /// Both the available set and the selected tab use InspectorTab, and only the selection is
    /// settable.
    /// </summary>
    InspectorTab AvailableInspectorTabs { get; }
    InspectorTab SelectedInspectorTab { get; set; }
    ViewportRequestor ViewportRequestor { get; }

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
    /// Add commands differ in parameter type. Some take AddElementCommandParameters, while others
    /// take only an InsertEditorObjectSourceType naming whether the request came from the toolbar,
    /// main menu, hotkey, copy-paste or None.
    /// </summary>
    ICommand<TemplateSlide> AddCommand { get; }
    ICommand<double> ChangeZoomFactorCommand { get; }
    ICommand ToggleScaleToFitCommand { get; }
    ICommand<InsertEditorObjectSourceType> ActivatePenCommand { get; }
    ICommand ActivateCustomZoomFactorInputCommand { get; }
    ICommand<AddElementCommandParameters> AddShapeCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddMediaCommand { get; }
    /// <summary>
    /// Import commands take a tuple, so one ICommand parameter carries both what to import (files
    /// or a sticker) and a Vector2&lt;double&gt;.
    /// </summary>
    ICommand<(FileInfo[] fileInfos, Vector2<double>)> ImportMediaCommand { get; }
    ICommand<(IStickerVM, Vector2<double>)> ImportStickerCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddLiveVideoElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddHTMLElementCommand { get; }
    ICommand<AddElementCommandParameters> AddCurrentStageSlideCommand { get; }
    ICommand<AddElementCommandParameters> AddNextStageSlideCommand { get; }
    ICommand<AddElementCommandParameters> AddTimerStageItemCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddMessageCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddStageVideoCountDownElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddAudioCountDownElementCommand { get; }
    ICommand<AddElementCommandParameters> AddPlaybackMarkerElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddTimecodeElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddSystemClockElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddChordChartElementCommand { get; }
    ICommand<AddElementCommandParameters> AddScreenPreviewElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddPCOLiveElementCommand { get; }
    ICommand<AddElementCommandParameters> AddGroupElementCommand { get; }
    ICommand<AddElementCommandParameters> AddSlideLabelElementCommand { get; }
    ICommand<InsertEditorObjectSourceType> AddCaptureStatusElementCommand { get; }
    ICommand<AddElementCommandParameters> AddStaticSlideImageCommand { get; }
    ICommand<BezierPoint> RemovePointCommand { get; }
    ICommand HideElementsCommand { get; }
    ICommand LockElementsCommand { get; }
    ICommand CutElementsCommand { get; }
    ICommand CopyElementsCommand { get; }
    ICommand PasteElementsCommand { get; }
    ICommand DeleteElementsCommand { get; }
    ICommand DeleteUnlockedElementsCommand { get; }
    ICommand CopyStaticGuidesCommand { get; }
    ICommand PasteStaticGuidesCommand { get; }
    ICommand RemoveAllGuidesCommand { get; }

    ICommand<CustomSlide> SelectSlideCommand { get; }
    ICommand SelectAllSlidesCommand { get; }
    ICommand MovePreviousSlideCommand { get; }
    ICommand MoveNextSlideCommand { get; }
    /// <summary>
    /// The drag-drop parameter is typed over CustomSlide and PresentationBase, so one argument
    /// describes the moved slides together with a presentation.
    /// </summary>
    ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>> MoveSlidesCommand { get; }
    ICommand<CustomSlide> UpdateSelectedSlidesCommand { get; }
    ICommand<bool> ZoomCommand { get; }
    ICommand ZoomToActualSizeCommand { get; }
    ICommand<TemplateSlide> SelectTemplateCommand { get; }
    ICommand SlideNoteTextBoxGotFocusCommand { get; }
    ICommand CanvasGotFocusCommand { get; }
    /// <summary>
    /// This command selects by int index, whereas SelectSlideCommand takes the slide object itself.
    /// </summary>
    ICommand<int> SelectSlideByIndexCommand { get; }
    ICommand ToggleGridCommand { get; }
    ICommand<SlideElementBase> SelectElementCommand { get; }
    /// <summary>
    /// The background image, its scale behavior and its alignment are all get-only, so the view
    /// only reads them.
    /// </summary>
    BitmapSource BackgroundImage { get; }
    ScaleBehavior BackgroundImageScale { get; }
    ScaleAlignment BackgroundImageAlignment { get; }
    ICommand ToggleAllGuidelinesCommand { get; }
    ICommand<ClosedBezierPath> FitToTextCommand { get; }
    ICommand<ClosedBezierPath> OverlayEditCommand { get; }

    ICommand BringForwardElementsCommand { get; }
    ICommand BringToFrontElementsCommand { get; }
    ICommand SendBackwardElementsCommand { get; }
    ICommand SendToBackElementsCommand { get; }

    bool IncludeBackground { get; }
    BitmapSource VideoInputThumbnailImage { get; }
    ICommand CreateNewSlideFromSelectedSlideCommand { get; }

    /// <summary>
    /// The event carries no arguments, so a handler learns nothing from the event itself.
    /// SelectSlide and SelectSlides are the interface's only two methods; the rest are properties,
    /// commands and this one event.
    /// </summary>
    event Action RequestCanvasScroll;
    void SelectSlide(CustomSlide slide);
    void SelectSlides(IEnumerable<CustomSlide> slides);
}
