/*
 * Exposes the editor's menu, toolbar and shortcut actions as static WPF ICommand properties that
 * XAML can bind to. Each property builds its RelayCommand on first read, stores it in a backing
 * field, and returns that stored instance on later reads. Every command body reads
 * MyMainWindow.HotPane when it executes, not when it is created, so one cached command acts on
 * whichever pane is current at the moment it runs. Apart from the font change and stage layout
 * commands, the bound command parameter is ignored and the pane method gets no arguments.
 */
using System.Windows.Input;
using Pro.UI.Commands;
using Pro.UI.Controls;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Element;
using ProPresenter.UI.Documents;
using ProPresenter.UI.Documents.Tools;
using ProPresenter.UI.Elements.Shapes;
using ProPresenter.UI.Groups;
using ProPresenter.UI.Properties;
using ProPresenter.UI.Themes;
using ProPresenter.UI.Arrangement;
using ProDO = Pro.DO;
using ProUI = Pro.UI;

namespace ProPresenter.UI.Commands
{
	public static partial class EditorCommands
	{
		//Add
		public static ICommand AddTextShapeCommand => _add_text_shape_command ?? (_add_text_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddTextShapeElement()));
		/// <summary>
		/// The ?? makes this a lazy cache. While _add_rect_shape_command is null, the right side
		/// builds a command and stores it. From then on the stored command is returned, so two
		/// bindings that read the property get the same object.
		/// </summary>
		public static ICommand AddRectShapeCommand => _add_rect_shape_command ?? (_add_rect_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddRectShapeCElement()));
		/// <summary>
		/// Rounded rectangles have their own backing field. If they shared the plain rectangle's
		/// field, whichever property was read first would decide the command both return.
		/// </summary>
		public static ICommand AddRoundRectShapeCommand => _add_rounded_rect_shape_command ?? (_add_rounded_rect_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddRoundedRectShapeElement()));
		/// <summary>
		/// The param argument is never read, so a CommandParameter set on a menu item has no effect
		/// on the new ellipse.
		/// </summary>
		public static ICommand AddEllipseShapeCommand => _add_ellipse_shape_command ?? (_add_ellipse_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddEllipseShapeElement()));

		/// <summary>
		/// The two triangle commands differ only in the pane method they call. The triangle kind is
		/// chosen by which property is bound, not by any parameter.
		/// </summary>
		public static ICommand AddIsoscelesTriangleShapeCommand => _add_isosceles_triangle_shape_command ?? (_add_isosceles_triangle_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddIsoscelesTriangeShapeElement()));
		/// <summary>
		/// Calls AddRightTriangeShapeElement with the pane method's name as it stands.
		/// </summary>
		public static ICommand AddRightTriangleShapeCommand => _add_rt_triangle_shape_command ?? (_add_rt_triangle_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddRightTriangeShapeElement()));

		/// <summary>
		/// Same lazy pattern, with its own field, so the rhombus command is never confused with
		/// another shape's.
		/// </summary>
		public static ICommand AddRhombusShapeCommand => _add_rhombus_shape_command ?? (_add_rhombus_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddRhombusElement()));

		/// <summary>
		/// The polygon and star commands call the C-suffixed pane methods, like the rectangle
		/// command does.
		/// </summary>
		public static ICommand AddPolygonShapeCommand => _add_polygon_shape_command ?? (_add_polygon_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddPolygonCElement()));
		public static ICommand AddStarShapeCommand => _add_star_shape_command ?? (_add_star_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddStarCElement()));

		/// <summary>
		/// The double arrow and right arrow commands each cache separately and call separate pane
		/// methods.
		/// </summary>
		public static ICommand AddDoubleArrowShapeCommand => _add_double_arrow_shape_command ?? (_add_double_arrow_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddDoubleArrowElement()));
		public static ICommand AddRightArrowShapeCommand => _add_right_arrow_shape_command ?? (_add_right_arrow_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddRightArrowElement()));

		/// <summary>
		/// The custom shape is added with no parameter, so nothing from the binding reaches the
		/// pane.
		/// </summary>
		public static ICommand AddCustomShapeCommand => _add_custom_shape_command ?? (_add_custom_shape_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddCustomShapeElement()));

		/// <summary>
		/// Media, live video, HTML and ticker elements each use their own pane method. The stage
		/// layout group below instead shares one method and picks the element by parameter.
		/// </summary>
		public static ICommand AddMediaCommand => _add_media_command ?? (_add_media_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddMediaElementToCanvas()));
		/// <summary>
		/// The lambda parameter is named element_type but is never read. Whatever the binding
		/// passes is discarded.
		/// </summary>
		public static ICommand AddLiveVideoElementCommand => _add_live_video_element_command ?? (_add_live_video_element_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddLiveVideoElement()));
		/// <summary>
		/// As above, element_type is unused, and AddHTMLElement runs with no arguments.
		/// </summary>
		public static ICommand AddHTMLElementCommand => _add_html_element_command ?? (_add_html_element_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddHTMLElement()));
		/// <summary>
		/// Adds the ticker through AddTextTickerElementToCanvas, with the parameter unused.
		/// </summary>
		public static ICommand AddTextTickerElementCommand => _add_text_ticker_element_command ?? (_add_text_ticker_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddTextTickerElementToCanvas()));

		/// <summary>
		/// The six stage layout commands share one body. The CommandParameter is unboxed to
		/// ProDO.StageLayoutElementType and passed to AddStageLayoutElementToCanvas, so the bound
		/// value, not the property name, decides which element is added. A string parameter, which
		/// is what XAML gives for plain text, throws InvalidCastException, and a null one throws
		/// NullReferenceException, before the pane is reached.
		/// </summary>
		public static ICommand AddCurrentStageSlideTextOnlyCommand => _add_current_stage_slide_text_only_command ?? (_add_current_stage_slide_text_only_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// The same body as the one above. Binding this property with a different enum value adds
		/// the element that value names, not a note.
		/// </summary>
		public static ICommand AddCurrentStageSlideNoteCommand => _add_current_stage_slide_note_command ?? (_add_current_stage_slide_note_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// Each of these properties holds its own cached instance even though the code is
		/// identical. Removing one property therefore does not affect the others.
		/// </summary>
		public static ICommand AddStaticCurrentSlideImageCommand => _add_static_current_slide_image_command ?? (_add_static_current_slide_image_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// Needs a boxed StageLayoutElementType as its parameter, like the rest of this group.
		/// </summary>
		public static ICommand AddNextStageSlideTextOnlyCommand => _add_next_stage_slide_text_only_command ?? (_add_next_stage_slide_text_only_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// Same cast-and-forward body. The enum value in the binding must match the intended
		/// next-slide note element.
		/// </summary>
		public static ICommand AddNextStageSlideNoteCommand => _add_next_stage_slide_note_command ?? (_add_next_stage_slide_note_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// The last of the six stage layout commands, with the same parameter rule.
		/// </summary>
		public static ICommand AddStaticNextSlideImageCommand => _add_static_next_slide_image_command ?? (_add_static_next_slide_image_command = new RelayCommand<object>((element_type) => MyMainWindow.HotPane.AddStageLayoutElementToCanvas((ProDO.StageLayoutElementType)element_type)));
		/// <summary>
		/// The screen preview element is added without a parameter, unlike the stage layout group
		/// just above.
		/// </summary>
		public static ICommand AddScreenPreviewElementCommand => _add_screen_preview_element_command ?? (_add_screen_preview_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddScreenPreviewElementToCanvas()));
		/// <summary>
		/// Adds a chord chart through the pane, with the parameter unused.
		/// </summary>
		public static ICommand AddChordChartElementCommand => _add_chordchart_element_command ?? (_add_chordchart_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddChordChartElementToCanvas()));
		/// <summary>
		/// Calls AddMessageElement, which has no ToCanvas suffix, unlike its neighbours.
		/// </summary>
		public static ICommand AddMessageCommand => _add_message_command ?? (_add_message_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddMessageElement()));

		/// <summary>
		/// Forwards to AddPCOLiveElement with no arguments.
		/// </summary>
		public static ICommand AddPCOLiveElementCommand => _add_pco_live_element_command ?? (_add_pco_live_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddPCOLiveElement()));
		/// <summary>
		/// The timer, system clock and video countdown commands each call their own ToCanvas method
		/// on the pane.
		/// </summary>
		public static ICommand AddTimerStageItemCommand => _add_timer_stage_item_command ?? (_add_timer_stage_item_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddTimerStageItemToCanvas()));
		/// <summary>
		/// Parameterless, like the timer command.
		/// </summary>
		public static ICommand AddSystemClockElementCommand => _add_system_clock_element_command ?? (_add_system_clock_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddSystemClockElementToCanvas()));
		/// <summary>
		/// Parameterless, and has its own cached field.
		/// </summary>
		public static ICommand AddStageVideoCountDownElementCommand => _add_stage_video_countdown_element_command ?? (_add_stage_video_countdown_element_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AddStageVideoCountDownElementToCanvas()));

		//Types
		public static ICommand FontChangeCommand => _font_change_command ?? (_font_change_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.FontChange(param)));

		/// <summary>
		/// Bold, italic, underline and strikethrough pass nothing to the pane. Whether they set or
		/// toggle a style is decided inside the pane methods.
		/// </summary>
		public static ICommand BoldCommand => _bold_command ?? (_bold_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.Bold()));
		/// <summary>
		/// Italic follows the same pattern as bold.
		/// </summary>
		public static ICommand ItalicCommand => _italic_command ?? (_italic_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.Italic()));
		/// <summary>
		/// Underline follows the same pattern as bold.
		/// </summary>
		public static ICommand UnderlineCommand => _underline_command ?? (_underline_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.Underline()));
		/// <summary>
		/// Strikethrough follows the same pattern as bold.
		/// </summary>
		public static ICommand StrikethroughCommand => _strikethrough_command ?? (_strikethrough_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.Strikethrough()));

		//Character Size
		public static ICommand IncreaseCharacterSize => _increase_character_size ?? (_increase_character_size = new RelayCommand<object>((param) => MyMainWindow.HotPane.IncreaseFont()));
		/// <summary>
		/// Pairs with IncreaseCharacterSize. Neither passes a step size, so the amount is set by
		/// the pane.
		/// </summary>
		public static ICommand DecreaseCharacterSize => _decrease_character_size ?? (_decrease_character_size = new RelayCommand<object>((param) => MyMainWindow.HotPane.DecreaseFont()));

		//Character Spacing
		public static ICommand DefaultCharacterSpacingCommand => _default_character_spacing_command ?? (_default_character_spacing_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.SetDefaultTypeSpacing()));
		/// <summary>
		/// The tighten and loosen spacing commands carry no amount. Repeated invocations rely on
		/// the pane's own step.
		/// </summary>
		public static ICommand TightenCharacterSpacingCommand => _tighten_character_spacing_command ?? (_tighten_character_spacing_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.TightenTypeSpacing()));
		/// <summary>
		/// Loosen is the counterpart of tighten, with its own field.
		/// </summary>
		public static ICommand LoosenCharacterSpacingCommand => _loosen_character_spacing_command ?? (_loosen_character_spacing_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.LoosenTypeSpacing()));

		//Baseline
		public static ICommand DefaultBaselineCommand => _default_baseline_command ?? (_default_baseline_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.SetDefaultBaseline()));

		/// <summary>
		/// Superscript and subscript select a script mode, while raise and lower shift the
		/// baseline. None of the four takes a parameter.
		/// </summary>
		public static ICommand UseSuperscriptCommand => _use_superscript_command ?? (_use_superscript_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.UseSuperscript()));
		/// <summary>
		/// Subscript, cached separately from superscript.
		/// </summary>
		public static ICommand UseSubscriptCommand => _use_subscript_command ?? (_use_subscript_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.UseSubscript()));
		/// <summary>
		/// Calls RaiseScript with no arguments.
		/// </summary>
		public static ICommand RaiseScriptCommand => _raise_script_command ?? (_raise_script_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.RaiseScript()));
		/// <summary>
		/// Calls LowerScript with no arguments.
		/// </summary>
		public static ICommand LowerScriptCommand => _lower_script_command ?? (_lower_script_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.LowerScript()));

		//Capitalization
		public static ICommand NoCapitalizationCommand => _no_capitalization_command ?? (_no_capitalization_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.NoCapitalization()));

		/// <summary>
		/// All caps and small caps each call their own pane method. The mode is fixed by the
		/// property that is bound.
		/// </summary>
		public static ICommand AllCapsCommand => _all_caps_command ?? (_all_caps_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AllCaps()));
		/// <summary>
		/// Small caps, with its own cached field.
		/// </summary>
		public static ICommand SmallCapsCommand => _small_caps_command ?? (_small_caps_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.SmallCaps()));

		/// <summary>
		/// Title case and start case are separate pane calls, with nothing passed from the binding.
		/// </summary>
		public static ICommand TitleCaseCommand => _title_case_command ?? (_title_case_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.TitleCase()));
		/// <summary>
		/// Calls StartCase with no arguments.
		/// </summary>
		public static ICommand StartCaseCommand => _start_case_command ?? (_start_case_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.StartCase()));

		//Alignment
		public static ICommand AlignmentLeftCommand => _align_left_command ?? (_align_left_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignLeft()));
		/// <summary>
		/// Horizontal text alignment uses one pane method per direction and ignores the parameter.
		/// </summary>
		public static ICommand AlignmentCenterCommand => _align_center_command ?? (_align_center_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignCenter()));
		/// <summary>
		/// Right alignment, with its own cached field.
		/// </summary>
		public static ICommand AlignmentRightCommand => _align_right_command ?? (_align_right_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignRight()));
		/// <summary>
		/// Justify alignment, with its own cached field.
		/// </summary>
		public static ICommand AlignmentJustifyCommand => _align_justify_command ?? (_align_justify_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignJustify()));

		/// <summary>
		/// Vertical text alignment calls the Execute-suffixed pane methods. Apart from the names,
		/// these commands work like the horizontal ones.
		/// </summary>
		public static ICommand AlignmentTopCommand => _align_top_command ?? (_align_top_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignToTopExecute()));
		/// <summary>
		/// Calls AlignToBottomExecute with no arguments.
		/// </summary>
		public static ICommand AlignmentBottomCommand => _align_bottom_command ?? (_align_bottom_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignToBottomExecute()));
		/// <summary>
		/// Calls AlignToMiddleExecute with no arguments.
		/// </summary>
		public static ICommand AlignmentMiddleCommand => _align_middle_command ?? (_align_middle_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignToMiddleExecute()));

		//Align Objects
		public static ICommand BringForwardCommand => _bring_forward_command ?? (_bring_forward_command = new RelayCommand<object>(param => MyMainWindow.HotPane.BringForward()));
		/// <summary>
		/// Z-order changes come in two pairs. One step moves by a single position (BringForward and
		/// SendBackward). The extremes move all the way (BringToFront and SendToBack).
		/// </summary>
		public static ICommand BringToFrontCommand => _bring_to_front_command ?? (_bring_to_front_command = new RelayCommand<object>(param => MyMainWindow.HotPane.BringToFront()));
		/// <summary>
		/// Moves the selection back by one step.
		/// </summary>
		public static ICommand SendBackwardCommand => _send_backward_command ?? (_send_backward_command = new RelayCommand<object>(param => MyMainWindow.HotPane.SendBackward()));
		/// <summary>
		/// Moves the selection all the way to the back.
		/// </summary>
		public static ICommand SendToBackCommand => _send_to_back_command ?? (_send_to_back_command = new RelayCommand<object>(param => MyMainWindow.HotPane.SendToBack()));

		/// <summary>
		/// Object alignment acts on elements, not on text, through the AlignObject methods.
		/// </summary>
		public static ICommand AlignObjectLeftCommand => _align_object_left_command ?? (_align_object_left_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectLeft()));
		/// <summary>
		/// The backing field is named _align_object_middle_command but holds the horizontal centre
		/// command. AlignObjectMiddleCommand below caches in _align_object_middle2_command, so the
		/// two never return each other's instance.
		/// </summary>
		public static ICommand AlignObjectCenterCommand => _align_object_middle_command ?? (_align_object_middle_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectCenter()));
		/// <summary>
		/// Right-edge object alignment.
		/// </summary>
		public static ICommand AlignObjectRightCommand => _align_object_right_command ?? (_align_object_right_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectRight()));

		/// <summary>
		/// The vertical object alignment commands (top, middle and bottom) mirror the horizontal
		/// set.
		/// </summary>
		public static ICommand AlignObjectTopCommand => _align_object_top_command ?? (_align_object_top_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectTop()));
		/// <summary>
		/// Stores in _align_object_middle2_command. Reusing _align_object_middle_command would make
		/// this property return the centre command whenever that one was read first.
		/// </summary>
		public static ICommand AlignObjectMiddleCommand => _align_object_middle2_command ?? (_align_object_middle2_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectMiddle()));
		/// <summary>
		/// Bottom object alignment.
		/// </summary>
		public static ICommand AlignObjectBottomCommand => _align_object_bottom_command ?? (_align_object_bottom_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AlignObjectBottom()));

		/// <summary>
		/// The flip commands call the Execute-suffixed pane methods with no arguments.
		/// </summary>
		public static ICommand FlipVerticalCommand => _flip_v_command ?? (_flip_v_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.FlipVerticalExecute()));
		/// <summary>
		/// Horizontal flip, with its own cached field.
		/// </summary>
		public static ICommand FlipHorizontalCommand => _flip_h_command ?? (_flip_h_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.FlipHorizontalExecute()));

		/// <summary>
		/// Distributes the selected elements. The spacing rule is left to DistributeElements.
		/// </summary>
		public static ICommand DistributeElementsCommand => _distribute_command ?? (_distribute_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.DistributeElements()));

		/// <summary>
		/// Locking goes through LockElements, while unlocking goes through UnlockAll, so the two
		/// are not a symmetric toggle at this level.
		/// </summary>
		public static ICommand LockCommand => _lock_command ?? (_lock_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.LockElements()));
		/// <summary>
		/// UnlockAll takes no selection or parameter from the command.
		/// </summary>
		public static ICommand UnlockAllCommand => _unlock_all_command ?? (_unlock_all_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.UnlockAll()));
		/// <summary>
		/// Hides the selected element through HideSelectedElement.
		/// </summary>
		public static ICommand HideCommand => _hide_command ?? (_hide_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.HideSelectedElement()));


		/// <summary>
		/// Zoom in and out pass no factor, so the step size is set by the pane.
		/// </summary>
		public static ICommand ZoomInCommand => _zoom_in_command ?? (_zoom_in_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.ZoomIn()));
		/// <summary>
		/// Zooms out by the pane's own step.
		/// </summary>
		public static ICommand ZoomOutCommand => _zoom_out_command ?? (_zoom_out_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.ZoomOut()));

		/// <summary>
		/// Returns the view to actual size.
		/// </summary>
		public static ICommand ZoomToActualSizeCommand => _zoom_to_actual_size_command ?? (_zoom_to_actual_size_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.ZoomToActualSize()));
		/// <summary>
		/// Fits the slide in the view through FitSlide.
		/// </summary>
		public static ICommand FitSlideCommand => _fit_slide_command ?? (_fit_slide_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.FitSlide()));
		/// <summary>
		/// FitCanvasCommand maps to AdjustToCurrentCanvasSize, whose name differs from the
		/// command's. Look for that method when changing what this command does.
		/// </summary>
		public static ICommand FitCanvasCommand => _fit_canvas_command ?? (_fit_canvas_command = new RelayCommand<object>((param) => MyMainWindow.HotPane.AdjustToCurrentCanvasSize()));
	}
}
