/*
 * Connects the editor's routed commands, whether raised from menus, key gestures or buttons, to
 * commands on the ISlideEditorVM held in DataContext. Each binding looks up the view model only
 * when WPF asks whether it can run or runs it, so bindings made once in the constructor keep
 * working after DataContext is replaced. While DataContext is not an ISlideEditorVM, CanExecute is
 * false and Execute does nothing. Selection and focus events from the named slide list, notes box
 * and canvas are forwarded to view model commands in the same way, and CloseEditor raises Close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Utility;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Links.Text.Slide;
using ProPresenter.DO.Timer;
using ProPresenter.UI.Commands;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// The inline slide editor MainLayout puts into its editor hosts; its DataContext is the editor's view model.
/// Close asks the host to leave the editor. The editor commands (EditorCommands) are owned by this type.
/// </summary>
public partial class SlideEditorView : UserControl
{
	/// <summary>
	/// Raised with no arguments; because CloseEditor invokes it with a null-conditional call,
	/// nothing happens when no handler is attached.
	/// </summary>
	public event Action? Close;

	public SlideEditorView()
	{
		InitializeComponent();
		// The menus find the editor as the command target of its view model's type.
		DataContextChanged += (_, e) =>
		{
			// Any other new value, including null, makes no SetRegister call.
			if (e.NewValue is ISlideEditorVM vm)
				CommandTargets.SetRegister(this, vm.CommandTargetType);
		};
		// All eleven basic shape commands go to the same AddShapeCommand and differ only in the
		// ShapeType their factory puts into a new parameters object.
		Bind(EditorCommands.AddTextShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Text));
		Bind(EditorCommands.AddRectShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Rectangle));
		Bind(EditorCommands.AddRoundRectShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.RoundedRectangle));
		Bind(EditorCommands.AddEllipseShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Ellipse));
		Bind(EditorCommands.AddIsoscelesTriangleShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.IsoscelesTriangle));
		Bind(EditorCommands.AddRightTriangleShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.RightTriangle));
		Bind(EditorCommands.AddRhombusShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Rhombus));
		Bind(EditorCommands.AddPolygonShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Polygon));
		Bind(EditorCommands.AddStarShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.Star));
		Bind(EditorCommands.AddDoubleArrowShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.DoubleArrow));
		Bind(EditorCommands.AddRightArrowShapeCommand, vm => vm.AddShapeCommand, () => Shape(ShapeType.RightArrow));
		// The custom shape goes to ActivatePenCommand rather than AddShapeCommand, and it passes
		// the bare insertion source instead of an AddElementCommandParameters.
		Bind(EditorCommands.AddCustomShapeCommand, vm => vm.ActivatePenCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddMediaCommand, vm => vm.AddMediaCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddLiveVideoElementCommand, vm => vm.AddLiveVideoElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddHTMLElementCommand, vm => vm.AddHTMLElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddChordChartElementCommand, vm => vm.AddChordChartElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddMessageCommand, vm => vm.AddMessageCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddPCOLiveElementCommand, vm => vm.AddPCOLiveElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddSystemClockElementCommand, vm => vm.AddSystemClockElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		Bind(EditorCommands.AddStageVideoCountDownElementCommand, vm => vm.AddStageVideoCountDownElementCommand, () => InsertEditorObjectSourceType.EditorMainMenu);
		// The current and next stage slide commands come in pairs: text-only and notes set
		// SlideMenuTextMode, while the two static image commands share AddStaticSlideImageCommand
		// and differ only in SlideTargetSourceMode.
		Bind(EditorCommands.AddCurrentStageSlideTextOnlyCommand, vm => vm.AddCurrentStageSlideCommand, () => new AddElementCommandParameters { SlideMenuTextMode = SlideMenuTextMode.TextOnly, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		Bind(EditorCommands.AddCurrentStageSlideNoteCommand, vm => vm.AddCurrentStageSlideCommand, () => new AddElementCommandParameters { SlideMenuTextMode = SlideMenuTextMode.Notes, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		Bind(EditorCommands.AddStaticCurrentSlideImageCommand, vm => vm.AddStaticSlideImageCommand, () => new AddElementCommandParameters { SlideTargetSourceMode = SlideTargetSourceMode.Current, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		Bind(EditorCommands.AddNextStageSlideTextOnlyCommand, vm => vm.AddNextStageSlideCommand, () => new AddElementCommandParameters { SlideMenuTextMode = SlideMenuTextMode.TextOnly, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		Bind(EditorCommands.AddNextStageSlideNoteCommand, vm => vm.AddNextStageSlideCommand, () => new AddElementCommandParameters { SlideMenuTextMode = SlideMenuTextMode.Notes, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		Bind(EditorCommands.AddStaticNextSlideImageCommand, vm => vm.AddStaticSlideImageCommand, () => new AddElementCommandParameters { SlideTargetSourceMode = SlideTargetSourceMode.Next, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu });
		// The timer to show comes as the routed command's parameter.
		CommandBindings.Add(new CommandBinding(EditorCommands.AddTimerStageItemCommand,
			(_, e) => { if (DataContext is ISlideEditorVM vm) vm.AddTimerStageItemCommand.Execute(new AddElementCommandParameters { TimerData = e.Parameter as TimerData, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu }); },
			(_, e) => e.CanExecute = DataContext is ISlideEditorVM && e.Parameter is TimerData));
		// The ordering, lock, hide and clipboard bindings pass no factory, so whatever
		// CommandParameter the routed command carries is handed to the view model command
		// unchanged.
		Bind(EditorCommands.BringForwardCommand, vm => vm.BringForwardElementsCommand);
		Bind(EditorCommands.BringToFrontCommand, vm => vm.BringToFrontElementsCommand);
		Bind(EditorCommands.SendBackwardCommand, vm => vm.SendBackwardElementsCommand);
		Bind(EditorCommands.SendToBackCommand, vm => vm.SendToBackElementsCommand);
		Bind(EditorCommands.LockCommand, vm => vm.LockElementsCommand);
		Bind(EditorCommands.HideCommand, vm => vm.HideElementsCommand);
		// One ZoomCommand serves both directions: true zooms in and false zooms out.
		Bind(EditorCommands.ZoomInCommand, vm => vm.ZoomCommand, () => true);
		Bind(EditorCommands.ZoomOutCommand, vm => vm.ZoomCommand, () => false);
		Bind(EditorCommands.ZoomToActualSizeCommand, vm => vm.ZoomToActualSizeCommand);
		Bind(EditorCommands.FitSlideCommand, vm => vm.ToggleScaleToFitCommand);
		// The standard clipboard and delete commands are bound here so that they act on slide
		// elements while the editor has them; SelectAll instead goes to SelectAllSlidesCommand.
		Bind(ApplicationCommands.Cut, vm => vm.CutElementsCommand);
		Bind(ApplicationCommands.Copy, vm => vm.CopyElementsCommand);
		Bind(ApplicationCommands.Paste, vm => vm.PasteElementsCommand);
		Bind(ApplicationCommands.Delete, vm => vm.DeleteElementsCommand);
		Bind(ApplicationCommands.SelectAll, vm => vm.SelectAllSlidesCommand);
	}

	/// <summary>
	/// Builds a new object on every call, so CanExecute and Execute never share a parameters
	/// instance.
	/// </summary>
	private static AddElementCommandParameters Shape(ShapeType shape) =>
		new() { NewShape = shape, InsertionSource = InsertEditorObjectSourceType.EditorMainMenu };

	/// <summary>
	/// Runs a routed editor command through the view model's command, with the given parameter or,
	/// without one, the routed command's own parameter.
	/// </summary>
	private void Bind(ICommand routed, Func<ISlideEditorVM, ICommand> command, Func<object>? parameter = null)
	{
		// The view model command is resolved through the selector on every query. The parameter
		// factory runs separately for CanExecute and for Execute, so it must give an equivalent
		// value each time; for example, the zoom factories always return the same bool.
		CommandBindings.Add(new CommandBinding(routed,
			(_, e) => { if (DataContext is ISlideEditorVM vm) command(vm).Execute(parameter is null ? e.Parameter : parameter()); },
			(_, e) => e.CanExecute = DataContext is ISlideEditorVM vm && command(vm).CanExecute(parameter is null ? e.Parameter : parameter())));
	}

	private void SlideList_SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// Comparing with SelectedSlide stops the command from running again when the list
		// selection was itself set from the view model, which would otherwise send the same slide
		// back to it.
		if (DataContext is ISlideEditorVM vm && SlideList.SelectedItem is CustomSlide slide && slide != vm.SelectedSlide)
		{
			vm.SelectSlideCommand.Execute(slide);
		}
	}

	private void SlideNotesTextBox_GotFocus(object sender, RoutedEventArgs e)
	{
		if (DataContext is ISlideEditorVM vm)
		{
			// Focus on the notes box is reported with a null parameter; the view model gets no
			// reference to the box.
			vm.SlideNoteTextBoxGotFocusCommand.Execute(null);
		}
	}

	private void SlideCanvas_GotFocus(object sender, RoutedEventArgs e)
	{
		if (DataContext is ISlideEditorVM vm)
		{
			// Canvas focus is reported the same way, so the view model can tell which of the two
			// areas last took focus.
			vm.CanvasGotFocusCommand.Execute(null);
		}
	}

	/// <summary>
	/// Leaves the editor: tells the host to show its previous view again.
	/// </summary>
	public void CloseEditor() => Close?.Invoke();

	/// <summary>
	/// The close button goes through CloseEditor, so the button and any outside caller raise Close
	/// by the same path.
	/// </summary>
	private void CloseButton_Click(object sender, RoutedEventArgs e) => CloseEditor();
}
