/*
 * Declares the WPF routed commands that the slide editor's menus, toolbars and keyboard shortcuts
 * raise. They cover adding shapes, media and stage elements, formatting text, aligning and
 * ordering elements, locking and hiding them, and zooming the view. Each field is one shared
 * command instance, created when the class's static fields are initialized. The commands hold no
 * logic: invoking one only raises routed CanExecute and Executed events, which the element with a
 * matching CommandBinding handles. Every command names SlideEditorView as its owner type, and the
 * RoutedUICommand ones also carry localized display text and, for some, a default key gesture.
 */
using System.Windows.Input;
using Pro.UI.Commands;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.Commands
{
	public static partial class EditorCommands
	{
		/// <summary>
		/// CommandBindings and XAML references match commands by reference, so each field must stay
		/// readonly and keep its single instance. The localized text argument is read once at type
		/// initialization, so the command's Text does not follow later changes to the string
		/// source.
		/// </summary>
		public static readonly RoutedUICommand AddTextShapeCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.TEXT, "AddTextShapeCommand", typeof(SlideEditorView));

		/// <summary>
		/// The shape commands from here through AddMediaCommand are plain RoutedCommands with no
		/// Text. A MenuItem bound to one gets no header from the command and must set its own; the
		/// name string only fills the command's Name property.
		/// </summary>
		public static readonly RoutedCommand AddRectShapeCommand = new RoutedCommand("AddRectShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddRoundRectShapeCommand = new RoutedCommand("AddRoundRectShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddEllipseShapeCommand = new RoutedCommand("AddEllipseShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddIsoscelesTriangleShapeCommand = new RoutedCommand("AddIsoscelesTriangleShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddRightTriangleShapeCommand = new RoutedCommand("AddRightTriangleShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddRhombusShapeCommand = new RoutedCommand("AddRhombusShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddPolygonShapeCommand = new RoutedCommand("AddPolygonShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddStarShapeCommand = new RoutedCommand("AddStarShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddDoubleArrowShapeCommand = new RoutedCommand("AddDoubleArrowShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddRightArrowShapeCommand = new RoutedCommand("AddRightArrowShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddCustomShapeCommand = new RoutedCommand("AddCustomShapeCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddMediaCommand = new RoutedCommand("AddMediaCommand", typeof(SlideEditorView));

		/// <summary>
		/// The element-adding commands switch back to RoutedUICommand here, so menu items bound to
		/// them can take their captions from the localized Text.
		/// </summary>
		public static readonly RoutedUICommand AddLiveVideoElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.LiveVideo.VIDEOINPUT, "AddLiveVideoElementCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddHTMLElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.CommonControl.WEB, "AddHTMLElementCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddTextTickerElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.TEXTTICKER, "AddTextTickerElementCommand", typeof(SlideEditorView));

		/// <summary>
		/// The current-slide and next-slide commands reuse the same three texts (text only, notes,
		/// preview image) in pairs. A menu that shows both sets must supply the current or next
		/// context itself. The commands still stay distinct by instance and by Name, so their
		/// handlers cannot be confused.
		/// </summary>
		public static readonly RoutedUICommand AddCurrentStageSlideTextOnlyCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_TEXTONLY, "AddCurrentStageSlideTextOnlyCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddCurrentStageSlideNoteCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_NOTES, "AddCurrentStageSlideNoteCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddStaticCurrentSlideImageCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_PREVIEWIMAGE, "AddStaticCurrentSlideImageCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddNextStageSlideTextOnlyCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_TEXTONLY, "AddNextStageSlideTextOnlyCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddNextStageSlideNoteCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_NOTES, "AddNextStageSlideNoteCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddStaticNextSlideImageCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.MODE_PREVIEWIMAGE, "AddStaticNextSlideImageCommand", typeof(SlideEditorView));

		/// <summary>
		/// Like the shape commands, this command and the timer command below carry no Text, so
		/// their menu entries need an explicit header.
		/// </summary>
		public static readonly RoutedCommand AddScreenPreviewElementCommand = new RoutedCommand("AddScreenPreviewElementCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddChordChartElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.CHORDCHART, "AddChordChartElementCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddMessageCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.STAGEDISPLAYMESSAGE, "AddMessageCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddPCOLiveElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.VELRERELLIVE, "AddPCOLiveElementCommand", typeof(SlideEditorView));

		public static readonly RoutedCommand AddTimerStageItemCommand = new RoutedCommand("AddTimerStageItemCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddSystemClockElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.SYSTEMCLOCK, "AddSystemClockElementCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AddStageVideoCountDownElementCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.StageDisplay.VIDEOCOUNTDOWN, "AddStageVideoCountDownElementCommand", typeof(SlideEditorView));

		/// <summary>
		/// A gesture passed at construction goes into the command's InputGestures. WPF matches it
		/// against key input only along a route where a CommandBinding for this command exists, so
		/// the shortcut does nothing outside a bound editor. KeyGesture's constructor rejects a
		/// letter key without a modifier, and that would fail the whole class's type
		/// initialization.
		/// </summary>
		public static readonly RoutedUICommand FontChangeCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.FONTCHANGE, "FontChangeCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.T, ModifierKeys.Control)));

		/// <summary>
		/// Ctrl+B here differs from SendBackwardCommand's Ctrl+Alt+B and SendToBackCommand's
		/// Ctrl+Shift+B only in modifiers. KeyGesture requires the pressed modifiers to equal its
		/// own exactly, so each press reaches only one of the three commands.
		/// </summary>
		public static readonly RoutedUICommand BoldCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.BOLD, "BoldCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.B, ModifierKeys.Control)));

		public static readonly RoutedUICommand ItalicCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.ITALIC, "ItalicCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.I, ModifierKeys.Control)));

		public static readonly RoutedUICommand UnderlineCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.UNDERLINE, "UnderlineCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.U, ModifierKeys.Control)));

		/// <summary>
		/// Strikethrough has text but no shortcut, unlike bold, italic and underline above.
		/// </summary>
		public static readonly RoutedUICommand StrikethroughCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.STRIKETHROUGH, "StrikethroughCommand", typeof(SlideEditorView));

		/// <summary>
		/// The third KeyGesture argument is the label shown next to menu items. OemPlus is the
		/// main-row '=' and '+' key, and the modifiers must be exactly Control. As a result, the
		/// command fires on Ctrl with that key unshifted, even though the label reads Plus.
		/// </summary>
		public static readonly RoutedUICommand IncreaseCharacterSize = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.BIGGER, "IncreaseCharacterSize", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.OemPlus, ModifierKeys.Control, "Ctrl+Plus")));

		/// <summary>
		/// OemMinus is the main-row minus key. The explicit "Ctrl+Minus" label is what menus
		/// display for this shortcut.
		/// </summary>
		public static readonly RoutedUICommand DecreaseCharacterSize = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.SMALLER, "DecreaseCharacterSize", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.OemMinus, ModifierKeys.Control, "Ctrl+Minus")));

		/// <summary>
		/// Default spacing and default baseline share the same DEFAULT text, so the surrounding
		/// menu has to make clear which setting each item resets.
		/// </summary>
		public static readonly RoutedUICommand DefaultCharacterSpacingCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.CommonControl.DEFAULT, "DefaultCharacterSpacingCommand", typeof(SlideEditorView));

		/// <summary>
		/// Oem4 and Oem6 are the bracket keys on a US layout. On other layouts the physical key
		/// differs, but the label stays "[" or "]", and both gestures require Ctrl and Shift
		/// together.
		/// </summary>
		public static readonly RoutedUICommand TightenCharacterSpacingCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.TIGHTEN, "TightenCharacterSpacingCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.Oem4, ModifierKeys.Control | ModifierKeys.Shift, "Ctrl+Shift+[")));

		public static readonly RoutedUICommand LoosenCharacterSpacingCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.LOOSEN, "LoosenCharacterSpacingCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.Oem6, ModifierKeys.Control | ModifierKeys.Shift, "Ctrl+Shift+]")));

		public static readonly RoutedUICommand DefaultBaselineCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.CommonControl.DEFAULT, "DefaultBaselineCommand", typeof(SlideEditorView));

		/// <summary>
		/// The four baseline commands (superscript, subscript, raise, lower) have text but no
		/// gestures, so they are reachable only through menus or other explicit command sources.
		/// </summary>
		public static readonly RoutedUICommand UseSuperscriptCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.USESUPERSCRIPT, "UseSuperscriptCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand UseSubscriptCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.USESUBSCRIPT, "UseSubscriptCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand RaiseScriptCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.RAISE, "RaiseScriptCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand LowerScriptCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.LOWER, "LowerScriptCommand", typeof(SlideEditorView));

		/// <summary>
		/// The five capitalization commands also have text only. A routed command keeps no state,
		/// so which case mode is active must be tracked and shown by the handling code.
		/// </summary>
		public static readonly RoutedUICommand NoCapitalizationCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.NONE, "NoCapitalizationCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AllCapsCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.ALLCAPS, "AllCapsCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand SmallCapsCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.SMALLCAPS, "SmallCapsCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand TitleCaseCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.TITLECASE, "TitleCaseCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand StartCaseCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.STARTCASE, "StartCaseCommand", typeof(SlideEditorView));

		/// <summary>
		/// The text alignment commands reuse the same SlideEditor texts (LEFT, CENTER, RIGHT, TOP,
		/// MIDDLE, BOTTOM) as the object alignment commands below. The two groups are separate
		/// instances, so a binding for one group never handles the other.
		/// </summary>
		public static readonly RoutedUICommand AlignmentLeftCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.LEFT, "AlignmentLeftCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentCenterCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.CENTER, "AlignmentCenterCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentRightCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.RIGHT, "AlignmentRightCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentJustifyCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.JUSTIFY, "AlignmentJustifyCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentTopCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.TOP, "AlignmentTopCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentBottomCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.BOTTOM, "AlignmentBottomCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignmentMiddleCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.MIDDLE, "AlignmentMiddleCommand", typeof(SlideEditorView));

		/// <summary>
		/// The ordering shortcuts pair a letter with a modifier. F with Ctrl+Alt is bring forward
		/// and F with Ctrl+Shift is bring to front; B with Ctrl+Alt is send backward and B with
		/// Ctrl+Shift is send to back.
		/// </summary>
		public static readonly RoutedUICommand BringForwardCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FORMAT_BRINGFORWARD, "BringForwardCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.F, ModifierKeys.Alt | ModifierKeys.Control)));

		public static readonly RoutedUICommand BringToFrontCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FORMAT_BRINGTOFRONT, "BringToFrontCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.F, ModifierKeys.Control | ModifierKeys.Shift)));

		public static readonly RoutedUICommand SendBackwardCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FORMAT_SENDBACKWARD, "SendBackwardCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.B, ModifierKeys.Alt | ModifierKeys.Control)));

		public static readonly RoutedUICommand SendToBackCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FORMAT_SENDTOBACK, "SendToBackCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.B, ModifierKeys.Control | ModifierKeys.Shift)));

		/// <summary>
		/// Object alignment has no gestures; its six commands differ from the text alignment ones
		/// only by instance and Name.
		/// </summary>
		public static readonly RoutedUICommand AlignObjectLeftCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.LEFT, "AlignObjectLeftCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignObjectCenterCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.CENTER, "AlignObjectCenterCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignObjectRightCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.RIGHT, "AlignObjectRightCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignObjectTopCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.TOP, "AlignObjectTopCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignObjectMiddleCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.MIDDLE, "AlignObjectMiddleCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand AlignObjectBottomCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.BOTTOM, "AlignObjectBottomCommand", typeof(SlideEditorView));

		/// <summary>
		/// The flip commands carry text only. Vertical and horizontal are separate instances, so
		/// each needs its own CommandBinding.
		/// </summary>
		public static readonly RoutedUICommand FlipVerticalCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.FLIPVERTICALLY, "FlipVerticalCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand FlipHorizontalCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.FLIPHORIZONTALLY, "FlipHorizontalCommand", typeof(SlideEditorView));

		/// <summary>
		/// DistributeElementsCommand is a plain RoutedCommand with no Text, so any menu item for it
		/// must set its own header.
		/// </summary>
		public static readonly RoutedCommand DistributeElementsCommand = new RoutedCommand("DistributeElementsCommand", typeof(SlideEditorView));

		/// <summary>
		/// Lock, unlock-all and hide have no gestures and share no texts with other commands here.
		/// </summary>
		public static readonly RoutedUICommand LockCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.LOCK, "LockCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand UnlockAllCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.UNLOCKALL, "UnlockAllCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand HideCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.SlideEditor.HIDE, "HideCommand", typeof(SlideEditorView));

		/// <summary>
		/// Zoom in, zoom out and actual size have no default gestures. Of the view commands, only
		/// FitSlideCommand defines a shortcut.
		/// </summary>
		public static readonly RoutedUICommand ZoomInCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.ZOOMIN, "ZoomInCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand ZoomOutCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.ZOOMOUT, "ZoomOutCommand", typeof(SlideEditorView));

		public static readonly RoutedUICommand ZoomToActualSizeCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.ACTUALSIZE, "ZoomToActualSizeCommand", typeof(SlideEditorView));

		/// <summary>
		/// Key.D0 is the main-row 0 key, not NumPad0, so pressing Ctrl with the keypad 0 does not
		/// match this gesture.
		/// </summary>
		public static readonly RoutedUICommand FitSlideCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FITSLIDE, "FitSlideCommand", typeof(SlideEditorView), ExtendedApplicationCommands.AsCollection(new KeyGesture(Key.D0, ModifierKeys.Control)));

		/// <summary>
		/// FitCanvasCommand has text but no gesture, so it is reached only through a command source
		/// such as a menu item.
		/// </summary>
		public static readonly RoutedUICommand FitCanvasCommand = new RoutedUICommand(ProPresenter.DO.Localization.LocaleStrings.Menu.FITCANVAS, "FitCanvasCommand", typeof(SlideEditorView));
	}
}
