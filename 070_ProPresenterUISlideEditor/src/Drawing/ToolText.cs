/*
 * Implements the slide editor's text tool. It creates GraphicsText objects either at the canvas's
 * default tool rectangle (CreateObject) or at a click point (OnMouseDown, then OnMouseUp). It then
 * lays an RVEditingTextBox over the object for in-place rich-text editing. CreateRTB is the hub:
 * it records the edited object and its starting text in fields, lets the box edit the object's own
 * FlowDocument, and wires commands and event handlers. Text and selection changes are pushed back
 * at ApplicationIdle priority to the canvas and to the RVText font settings. When the box unloads,
 * UnloadTextBox hands the document back and pushes a final update.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor.Properties;
using ProPresenter.UI.SlideEditor.ViewModel;
using ProPresenter.UI.Tools;
using Process = System.Diagnostics.Process;
using RVFont = ProPresenter.BO.Common.RVFont;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Per-canvas text tool: the fields below hold the single editing session at a time, and all
    /// event handlers read them rather than their sender.
    /// </summary>
    internal class ToolText : ToolRectangleBase
    {
        #region fields
        /// <summary>
        /// Returns the window handle that owns the clipboard; IsTextCopiedFromCharacterMap uses it
        /// to find the source process of pasted text.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetClipboardOwner();
        /// <summary>
        /// Maps the clipboard owner's window handle to its process id, which is then passed to
        /// Process.GetProcessById.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Text of the edited object captured when CreateRTB started editing; read back through
        /// OldText.
        /// </summary>
        private string _oldText = null;
        /// <summary>
        /// Editing box currently on the canvas, or null once UnloadTextBox has detached it; also
        /// exposed through the TextBox property.
        /// </summary>
        private RVEditingTextBox _rtbBox = null;
        /// <summary>
        /// Object being edited; set by CreateRTB and never reset here, so OnMouseMove and
        /// UnloadTextBox see the most recent one.
        /// </summary>
        private GraphicsText _editedGraphicsText = null;
        /// <summary>
        /// Canvas given to the constructor; handlers use it instead of the canvas passed to the
        /// tool methods.
        /// </summary>
        private DrawingCanvas _drawingCanvas = null;
        /// <summary>
        /// Spelling suggestion items this tool inserted into the canvas context menu, kept so the
        /// next opening can remove exactly those items.
        /// </summary>
        private List<MenuItem> menuItemCollection = new List<MenuItem>();
        #endregion

        #region creator
        /// <summary>
        /// Keeps the canvas for the event handlers and builds the tool cursor from embedded
        /// resource bytes.
        /// </summary>
        public ToolText(DrawingCanvas drawingCanvas) {
            _drawingCanvas = drawingCanvas;
            //set custom cursor
            using (MemoryStream stream = new MemoryStream(Properties.Resources.Text)) {
                ToolCursor = new System.Windows.Input.Cursor(stream);
            }
        }
        #endregion creator

        //---------------------------------------------------------------------
        #region properties
        public RVEditingTextBox TextBox {
            // Same field that CreateRTB replaces and UnloadTextBox nulls; textBox_Unloaded
            // compares against it to decide whether to unload.
            get {
                return _rtbBox;
            }
            set {
                _rtbBox = value;
            }
        }

        #endregion

        //---------------------------------------------------------------------
        #region create and select object by using a tool
        public override void CreateObject(DrawingCanvas drawingCanvas) {
            // Adds a placeholder text object at the canvas's DefaultToolSize and opens it for
            // editing. GraphicsText takes left, top, right and bottom, so a default size of X 10,
            // Y 20, Width 300, Height 100 gives the corners (10,20) and (310,120).
            RVText inspectorText = null;
            HelperFunctions.UnselectAll(drawingCanvas);

            // Use default
            if (drawingCanvas.RVEditorVM != null) {
                inspectorText = drawingCanvas.RVEditorVM.TextPropertyInspector;
            }

            // Defaults for the no-inspector case; they are overwritten from the inspector's font
            // when one exists.
            FontFamily fontFamily = RVFont.DefaultFontFamily;
            FontStyle fontStyle = RVFont.DefaultFontStyle;
            FontWeight fontWeight = RVFont.DefaultFontWeight;
            GraphicsText newText = null;

            if (inspectorText != null) {
                // If the default fill color, then make sure we use that.
                Color fillColor = RVShape.DefaultFillColor;
                // The inspector's fill colour is used only when its UseFillColor flag is set;
                // otherwise the shape default stays.
                if (inspectorText.UseFillColor)
                    fillColor = inspectorText.FillColor;

                Color fontColor = inspectorText.Font.ForeColor;
                fontFamily = inspectorText.Font.Family;
                fontStyle = inspectorText.Font.FontStyle;
                fontWeight = inspectorText.Font.FontWeight;
                // Vertical alignment and outline are not constructor parameters, so the object
                // initializer copies them from the inspector.
                newText = new GraphicsText("Double-click to edit",
                                                       drawingCanvas.DefaultToolSize.X,
                                                       drawingCanvas.DefaultToolSize.Y,
                                                       drawingCanvas.DefaultToolSize.X + drawingCanvas.DefaultToolSize.Width,
                                                       drawingCanvas.DefaultToolSize.Y + drawingCanvas.DefaultToolSize.Height,
                                                       fontColor,
                                                       inspectorText.Font.Size,
                                                       fontFamily.Source,
                                                       fontStyle,
                                                       fontWeight,
                                                       FontStretches.Normal,
                                                       inspectorText.Font.FontDecoration,
                                                       drawingCanvas.ActualScale,
                                                       fillColor) { VerticalAlignment = inspectorText.VerticalAlignment, OutlineColor = inspectorText.Font.OutlineColor, OutlineWidth = inspectorText.Font.OutlineWidth };
            } else {
                // Without an inspector, default colour, size and fill are used, with no
                // decorations, outline or explicit vertical alignment.
                newText = new GraphicsText("Double-click to edit",
                                                       drawingCanvas.DefaultToolSize.X,
                                                       drawingCanvas.DefaultToolSize.Y,
                                                       drawingCanvas.DefaultToolSize.X + drawingCanvas.DefaultToolSize.Width,
                                                       drawingCanvas.DefaultToolSize.Y + drawingCanvas.DefaultToolSize.Height,
                                                       RVFont.DefaultColor,
                                                       RVFont.DefaultFontSize,
                                                       fontFamily.Source,
                                                       fontStyle,
                                                       fontWeight,
                                                       FontStretches.Normal,
                                                       new TextDecorationCollection(),
                                                       drawingCanvas.ActualScale,
                                                       RVShape.DefaultFillColor);
            }

            if (newText != null) {

                // Setup GraphicsText
                RVText rvText = new RVText();
                // The RVText and the GraphicsText share one FlowDocument, so text typed into the
                // box later is what the slide element holds.
                rvText.Document = newText.FlowDocument;
                newText.DisplayElement = rvText;

                // Add the RVText to the RVSlide - This will trigger the refresh of the canvas
                drawingCanvas.AddTextElement(newText);

                // Find the GraphicsText on the canvas and make it editable
                GraphicsText textOnCanvas = HelperFunctions.GetDrawingVisual(drawingCanvas, rvText) as GraphicsText;

                // The edit box is attached to the instance found on the canvas after
                // AddTextElement's refresh, not to newText. The lookup result is dereferenced
                // directly, so AddTextElement must have produced a visual for rvText.
                CreateRTB(textOnCanvas, drawingCanvas, false);

                // Select the GraphicsText so it gets all the command feedback
                textOnCanvas.IsSelected = true;
            }
        }

        /// <summary>
        /// A right-button press returns false without acting. A left press starts a new empty text
        /// object at the pointer, and other presses do nothing but still return true.
        /// </summary>
        public override Boolean OnMouseDown(DrawingCanvas drawingCanvas, MouseButtonEventArgs e) {
            if (e.ChangedButton == MouseButton.Right) {
                return false;
            }

            // Existing selection is cleared only for a real left press, before the new object is
            // added.
            if (e.ChangedButton == MouseButton.Left && e.ButtonState == MouseButtonState.Pressed) {
                Point point = e.GetPosition(drawingCanvas);
                RVText inspectorText = null;

                HelperFunctions.UnselectAll(drawingCanvas);

                // Use default
                if (drawingCanvas.RVEditorVM != null) {
                    inspectorText = drawingCanvas.RVEditorVM.TextPropertyInspector;
                }

                FontFamily fontFamily = RVFont.DefaultFontFamily;
                FontStyle fontStyle = RVFont.DefaultFontStyle;
                FontWeight fontWeight = RVFont.DefaultFontWeight;

                if (inspectorText != null) {
                    // If the default fill color, then make sure we use that.
                    Color fillColor = RVShape.DefaultFillColor;
                    if (inspectorText.UseFillColor)
                        fillColor = inspectorText.FillColor;

                    Color fontColor = inspectorText.Font.ForeColor;
                    fontFamily = inspectorText.Font.Family;
                    fontStyle = inspectorText.Font.FontStyle;
                    fontWeight = inspectorText.Font.FontWeight;
                    // The rectangle starts 1×1 at the click, e.g. a click at (100,50) gives
                    // corners (100,50) and (101,51); OnMouseUp normalizes it.
                    GraphicsText nextGraphicsText = new GraphicsText(string.Empty,
                                              point.X,
                                              point.Y,
                                              point.X + 1,
                                              point.Y + 1,
                                              fontColor,
                                              inspectorText.Font.Size,
                                              fontFamily.Source,
                                              fontStyle,
                                              fontWeight,
                                              FontStretches.Normal,
                                              inspectorText.Font.FontDecoration,
                                              drawingCanvas.ActualScale,
                                              fillColor) { VerticalAlignment = inspectorText.VerticalAlignment, OutlineColor = inspectorText.Font.OutlineColor, OutlineWidth = inspectorText.Font.OutlineWidth };
                    // AddNewObject adds the object to the canvas, and OnMouseUp relies on it being
                    // the last item there.
                    ToolObject.AddNewObject(drawingCanvas, nextGraphicsText);
                } else {
                    // Same 1×1 object built from the default font, colour and fill when no
                    // property inspector is available.
                    ToolObject.AddNewObject(drawingCanvas, new GraphicsText(string.Empty,
                                                                        point.X,
                                                                        point.Y,
                                                                        point.X + 1,
                                                                        point.Y + 1,
                                                                        RVFont.DefaultColor,
                                                                        RVFont.DefaultFontSize,
                                                                        fontFamily.Source,
                                                                        fontStyle,
                                                                        fontWeight,
                                                                        FontStretches.Normal,
                                                                        new TextDecorationCollection(),
                                                                        drawingCanvas.ActualScale,
                                                                        RVShape.DefaultFillColor));
                }
            }
            return true;
        }

        /// <summary>
        /// Finishes the click-created object: the last canvas item is normalized and, if it is
        /// text, given an RVText display element and opened for editing. It is not added to the
        /// slide here; UpdateReadOnlyText does that once it holds non-blank text.
        /// </summary>
        public override void OnMouseUp(DrawingCanvas drawingCanvas, MouseButtonEventArgs e) {
            drawingCanvas.ReleaseMouseCapture();
            if (drawingCanvas.Count > 0) {
                // Normalize runs on the last item whatever its type; only a GraphicsText goes on
                // to get an editing box.
                drawingCanvas[drawingCanvas.Count - 1].Normalize();
                GraphicsText nextGraphicsText = drawingCanvas[drawingCanvas.Count - 1] as GraphicsText;
                if (nextGraphicsText != null) {
                    RVText nextRVText = new RVText();
                    nextRVText.Document = nextGraphicsText.FlowDocument;
                    // Unlike CreateObject, this path applies the current font setting to the new
                    // RVText before editing starts.
                    nextRVText.SetCurrentFontSetting();
                    nextGraphicsText.DisplayElement = nextRVText;
                    CreateRTB(nextGraphicsText, drawingCanvas, false);
                }
            }
        }

        /// <summary>
        /// Starts an editing session for graphicsText by placing a new RVEditingTextBox on the
        /// canvas over its rectangle. When setCaretPosition is true the caret starts at the
        /// beginning of the document; otherwise all text is selected.
        /// </summary>
        public void CreateRTB(GraphicsText graphicsText, DrawingCanvas drawingCanvas, bool setCaretPosition) {
            // Clears all child elements of the canvas, which removes any earlier editing box
            // before the new one is added.
            drawingCanvas.Children.Clear();
            if (graphicsText != null) {
                graphicsText.IsInEditingMode = true;
                // Starting text is captured before any edit so it can be compared after editing
                // through OldText.
                _oldText = graphicsText.Text;
                _editedGraphicsText = graphicsText;
                _rtbBox = new RVEditingTextBox();

                // When a slide is selected, the box cursor is adapted to the slide background
                // colour so it stays visible.
                var drawingVisual = drawingCanvas.RVEditorVM != null ? drawingCanvas.RVEditorVM.SelectedSlide : null;
                if (drawingVisual != null)
                {
                    _rtbBox.SetCursorForBackground(drawingVisual.GetBackgroundColor());
                }

                // The box is the object's rectangle plus its line width so the border fits, e.g.
                // 200×100 with LineWidth 4 gives 204×104. textBox_Loaded then grows it by the
                // template padding.
                _rtbBox.Width = graphicsText.ActualRectangle.Width + graphicsText.LineWidth;
                _rtbBox.Height = graphicsText.ActualRectangle.Height + graphicsText.LineWidth;
                // The box edits the object's own FlowDocument directly, so edits reach the object
                // without copying; UnloadTextBox later reassigns it.
                _rtbBox.TextBox.Document = graphicsText.FlowDocument;
                _rtbBox.EditingBoxAlignment = graphicsText.VerticalAlignment;
                _rtbBox.Background = new SolidColorBrush(graphicsText.FillColor);
                _rtbBox.TextBox.AcceptsReturn = true;
                _rtbBox.TextBox.AcceptsTab = true;
                SpellCheck.SetIsEnabled(_rtbBox.TextBox, true);
                // The box has no context menu of its own; spelling suggestions are added to the
                // canvas context menu by drawingCanvas_ContextMenuOpening instead.
                _rtbBox.TextBox.ContextMenu = null;
                _rtbBox.TextBox.SelectAll();

                _rtbBox.BorderThickness = graphicsText.LineWidth;
                _rtbBox.CornerRadius = graphicsText.CornerRadius;
                _rtbBox.BorderBrush = new SolidColorBrush(graphicsText.ObjectColor);
                
                // DisplayElement is cast to RVText unchecked; both creation paths in this tool set
                // an RVText before calling here.
                if ((graphicsText.DisplayElement as RVText).IsEditorOnlyText == true)
                    _rtbBox.NeedSelectionOnLoad = true;

                if (setCaretPosition == true)
                    _rtbBox.InitialCaretPosition = _rtbBox.TextBox.Document.ContentStart;

                //create event handlers
                _rtbBox.TextBox.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, pasteHandler));
                _rtbBox.TextBox.CommandBindings.Add(new CommandBinding(ApplicationCommands.Undo, UndoHandler));
                _rtbBox.TextBox.CommandBindings.Add(new CommandBinding(ApplicationCommands.Redo, RedoHandler));


                // textBox_Unloaded later removes the Loaded, Unloaded, TextChanged and
                // SelectionChanged subscriptions from the box.
                _rtbBox.TextBox.Loaded += textBox_Loaded;
                _rtbBox.TextBox.Unloaded += textBox_Unloaded;
                _rtbBox.TextBox.LostFocus += textBox_LostFocus;
                _rtbBox.TextBox.TextChanged += _rtbBox_TextChanged;
                _rtbBox.TextBox.LostKeyboardFocus += textBox_LostKeyboardFocus;
                _rtbBox.TextBox.SelectionChanged += _rtbBox_SelectionChanged;
                _rtbBox.MouseDown += _rtbBox_MouseDown;
                _rtbBox.TextBox.PreviewKeyDown += TextBox_PreviewKeyDown;
                // This subscription is on the canvas rather than the box, so it is not removed
                // when the box unloads.
                drawingCanvas.ContextMenuOpening += drawingCanvas_ContextMenuOpening;

                // The box is first placed at the rectangle's top-left; textBox_Loaded shifts it by
                // the template padding once layout exists.
                drawingCanvas.Children.Add(_rtbBox);
                Canvas.SetLeft(_rtbBox, graphicsText.ActualRectangle.Left);
                Canvas.SetTop(_rtbBox, graphicsText.ActualRectangle.Top);
            }
        }

        /// <summary>
        /// A Tab inserts five spaces instead of a tab character. Ctrl+T opens the fonts command,
        /// but only when Control is the sole modifier pressed.
        /// </summary>
        void TextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //insert spaces rather than tabs
            if (e.Key == Key.Tab)
            {
                RichTextBox tb = sender as RichTextBox;
                // If the caret's direction is backward it would remain in front of the inserted
                // spaces, so it is moved five positions forward past them.
                tb.CaretPosition.InsertTextInRun("     ");
                if (tb.CaretPosition.LogicalDirection == LogicalDirection.Backward)
                    tb.CaretPosition = tb.CaretPosition.GetPositionAtOffset(5, LogicalDirection.Forward);
                e.Handled = true;
            }
            // Command shortcut for opening Edit>Fonts
            else if (e.Key == Key.T && (e.KeyboardDevice.Modifiers == ModifierKeys.Control))
            {
                // The font command runs with a null parameter and target, so it does not depend on
                // this box.
                Common.RVEditingCommands.ShowFontsCommand.Execute(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// MouseDown on the editing box while the pointer is not over the inner text box, such as
        /// on its border area, ends editing. The selection is snapped first and the canvas then
        /// hides the box.
        /// </summary>
        void _rtbBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //leave editing when someone clicks outside the textbox
            if (_rtbBox.TextBox.IsMouseOver == false)
            {
                (_editedGraphicsText.DisplayElement as RVText).SnapSelection();
                _drawingCanvas.HideTextbox(_editedGraphicsText);
            }
        }

        /// <summary>
        /// Runs each time the canvas context menu opens. It first removes the suggestions added
        /// last time, then adds suggestions for a spelling error at the caret, not at the mouse
        /// position.
        /// </summary>
        void drawingCanvas_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            foreach (MenuItem item in menuItemCollection) {
                _drawingCanvas.ContextMenu.Items.Remove(item);
            }
            menuItemCollection.Clear();

            if (_rtbBox != null) {
                SpellingError spellingError = _rtbBox.TextBox.GetSpellingError(_rtbBox.TextBox.CaretPosition);
                if (spellingError != null) {
                    int correctionCounter = 0;
                    foreach (String correction in spellingError.Suggestions) {
                        MenuItem spellingCorrectionMenuItem = new MenuItem();
                        spellingCorrectionMenuItem.Header = correction;
                        spellingCorrectionMenuItem.FontWeight = FontWeights.Bold;
                        spellingCorrectionMenuItem.Command = EditingCommands.CorrectSpellingError;
                        spellingCorrectionMenuItem.CommandParameter = correction;
                        spellingCorrectionMenuItem.CommandTarget = _rtbBox.TextBox;
                        // Each suggestion is inserted at index 0, 1, 2 and so on, so suggestions
                        // head the menu in the speller's order, above the canvas's own items.
                        menuItemCollection.Insert(correctionCounter, spellingCorrectionMenuItem);

                        _drawingCanvas.ContextMenu.Items.Insert(correctionCounter, spellingCorrectionMenuItem);
                        correctionCounter++;
                    }
                }
            }
        }

        /// <summary>
        /// Pastes clipboard text only when the result stays within 50000 characters. It then
        /// reformats or reads back the run whose text equals the pasted string.
        /// </summary>
        void pasteHandler(object sender, ExecutedRoutedEventArgs e)
        {
            // The clipboard source is checked first because Character Map text is inserted into
            // the current run instead of being pasted.
            bool isFromCharacterMap = IsTextCopiedFromCharacterMap();
            Run textRun = null;
            if (Clipboard.ContainsText())
            {
                int textLen = this._rtbBox.TextBox.Selection.Text.Length;
                // Selected text is replaced by the paste, so its length is subtracted: 49990
                // current + 30 pasted − 15 selected = 50005, over the cap, and nothing happens.
                int totalTextLen = this._editedGraphicsText.Text.Length + Clipboard.GetText().Length - textLen;
                if (totalTextLen <= 50000)
                {
                    string pastedText = Clipboard.GetText();
                    if (isFromCharacterMap == true)
                        this._rtbBox.TextBox.CaretPosition.InsertTextInRun(pastedText);
                    else
                        this._rtbBox.TextBox.Paste();

                    // Walks every run and paragraph; textRun holds the last Run visited, which
                    // supplies formatting for a Character Map paste.
                    IEnumerable<TextElement> runs = RVBOHelper.GetRunsAndParagraphs(this._rtbBox.TextBox.Document);
                    foreach (TextElement te in runs)
                    {
                        if (te is Run)
                        {
                            Run r = (Run)te;
                            TextPointer runStart = r.ContentStart;
                            string text = runStart.GetTextInRun(LogicalDirection.Forward);
                            if (text != null)
                            {
                                // Only a run whose entire text equals the pasted string is treated
                                // as the pasted run.
                                if (text == pastedText)
                                {
                                    if (isFromCharacterMap == true)
                                    {
                                        // If the match is the first run there is no previous one,
                                        // so the elements from index 1 on are searched for the
                                        // first Run to copy formatting from.
                                        if (textRun == null)
                                        {
                                            int i = 1;
                                            TextElement[] elements = runs.ToArray();
                                            while (textRun == null)
                                            {
                                                if (i >= elements.Length)
                                                    break;
                                                TextElement ts = elements[i++];
                                                textRun = ts as Run;
                                            }
                                        }
                                        if (textRun != null)
                                        {
                                            // The inserted characters take font and colour from
                                            // the neighbouring run, so they blend in with
                                            // surrounding text.
                                            r.FontFamily = textRun.FontFamily;
                                            r.FontStyle = textRun.FontStyle;
                                            r.FontStretch = textRun.FontStretch;
                                            r.FontSize = textRun.FontSize;
                                            r.FontWeight = textRun.FontWeight;
                                            r.Foreground = textRun.Foreground;
                                        }
                                    }
                                    else
                                    {
                                        // For a normal paste, the inspector's font properties are
                                        // set from the pasted run so the inspector shows its
                                        // formatting.
                                        RVEditorLayoutViewModel vm = RVEditorLayoutViewModel.GetInstance();
                                        vm.TextPropertyInspector.Font.Family = r.FontFamily;
                                        vm.TextPropertyInspector.Font.FontStyle = r.FontStyle;
                                        vm.TextPropertyInspector.Font.FontStretch = r.FontStretch;
                                        vm.TextPropertyInspector.Font.Size = r.FontSize;
                                        vm.TextPropertyInspector.Font.FontWeight = r.FontWeight;
                                    }
                                    
                                }
                            }
                            // Every Run, matched or not, becomes the previous run for the next
                            // iteration.
                            textRun = r; 
                        }
                    }
                }
            }
        }

        #endregion

        #region Copy/Paste Helpers
        /// <summary>
        /// True when the process owning the clipboard has a main window titled "Character Map",
        /// compared with culture-sensitive CompareTo equal to zero.
        /// </summary>
        private static bool IsTextCopiedFromCharacterMap()
        {
            uint procId;
            IntPtr hwnd = GetClipboardOwner();
            GetWindowThreadProcessId(hwnd, out procId);
            Process p = Process.GetProcessById((int)procId);
            bool result = false;
            if (p != null && p.MainWindowTitle.CompareTo("Character Map") == 0)
            {
                result = true;
            }
            return result;
        }
        #endregion
      
        #region undo|redo|selectionchanged event handler
        /// <summary>
        /// Undo and Redo go to the editing box's own undo stack while a session is active.
        /// </summary>
        private void UndoHandler(object sender, ExecutedRoutedEventArgs e) {
            _rtbBox.TextBox.Undo();
        }

        private void RedoHandler(object sender, ExecutedRoutedEventArgs e) {
            _rtbBox.TextBox.Redo();
        }

        /// <summary>
        /// After each change, if the edited text exceeds 50000 characters one symbol before the
        /// caret is deleted. For example, typing the 50001st character removes it again. The slide
        /// update is queued at ApplicationIdle so it runs after pending input and rendering work.
        /// </summary>
        private void _rtbBox_TextChanged(object sender, TextChangedEventArgs e) {
            if (_rtbBox != null) {
                if (_editedGraphicsText.Text.Length > 50000) {
                    _rtbBox.TextBox.CaretPosition.DeleteTextInRun(-1);
                }

                _rtbBox.Dispatcher.BeginInvoke((Action)(() => UpdateReadOnlyText()), DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Adds the edited object to the slide once it holds non-blank text and has no slide yet,
        /// or updates it if already on one. Text of only whitespace, e.g. three spaces, is never
        /// added to a slide.
        /// </summary>
        private void UpdateReadOnlyText() {
            if (_editedGraphicsText.Text.Trim().Length != 0 && _editedGraphicsText.DisplayElement != null && _editedGraphicsText.DisplayElement.Slide == null) {
                // Add the RVText to the RVSlide - This will trigger the refresh of the canvas
                _drawingCanvas.AddTextElement(_editedGraphicsText);
            } else if (_editedGraphicsText.DisplayElement != null && _editedGraphicsText.DisplayElement.Slide != null) {
                // Already there, just call update
                _drawingCanvas.EditTextElement(_editedGraphicsText);
            }
        }

        /// <summary>
        /// Sets the caret brush to the inverse of a solid canvas background, then queues the
        /// formatting refresh at ApplicationIdle priority.
        /// </summary>
        private void _rtbBox_SelectionChanged(object sender, RoutedEventArgs e) {
            var rtb = sender as RichTextBox;
            if (rtb != null && _drawingCanvas != null && _drawingCanvas.Background != null) {
                var scBrush = _drawingCanvas.Background as SolidColorBrush;
                if (scBrush != null)
                    rtb.CaretBrush = RVEditingTextBox.InvertColor(scBrush.Color);
            }
            rtb.Dispatcher.BeginInvoke((Action)(() => { this.RefreshSelectedTextInfo(rtb); }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Copies the box's selection and caret onto the edited object. It then reads the
        /// formatting of the symbol just before the caret and writes it into the RVText font, so
        /// the inspector follows the caret.
        /// </summary>
        private void RefreshSelectedTextInfo(RichTextBox rtb) {
            if (_rtbBox != null) {
                this._editedGraphicsText.SelectedText = this._rtbBox.TextBox.Selection;
                this._editedGraphicsText.CaretPosition = this._rtbBox.TextBox.CaretPosition;
                TextPointer caretPointer = this._editedGraphicsText.CaretPosition;

                if (this._editedGraphicsText != null) {
                    // read the formatting of the character before the caret
                    TextPointer p1 = caretPointer.GetPositionAtOffset(0, LogicalDirection.Backward);
                    TextPointer p2 = caretPointer.GetPositionAtOffset(-1, LogicalDirection.Backward);

                    double fontSize = 0.0;
                    Brush foreColor = Brushes.White;
                    FontFamily font = TextElement.FontFamilyProperty.DefaultMetadata.DefaultValue as FontFamily;
                    FontWeight fontWeight = FontWeights.Normal;
                    FontStretch fontStretch = FontStretches.Normal;
                    FontStyle fontStyle = FontStyles.Normal;
                    TextDecorationCollection textDecorations = new TextDecorationCollection();

                    if (p1 != null && p2 != null) {
                        // Any exception from reading or casting these values is swallowed, keeping
                        // whatever was read before it and the defaults for the rest.
                        try {
                            var textRange = new TextRange(p2, p1); 
                            fontSize = (double)textRange.GetPropertyValue(TextElement.FontSizeProperty);
                            foreColor = textRange.GetPropertyValue(TextElement.ForegroundProperty) as Brush;
                            font = textRange.GetPropertyValue(TextElement.FontFamilyProperty) as FontFamily;

                            // The is checks keep a non-matching value, such as one for mixed
                            // formatting, from overwriting the default weight, stretch and style.
                            object val = textRange.GetPropertyValue(TextElement.FontWeightProperty);
                            if (val is FontWeight)
                                fontWeight = (FontWeight)val;
                            val = textRange.GetPropertyValue(TextElement.FontStretchProperty);
                            if (val is FontStretch)
                                fontStretch = (FontStretch)val;
                            val = textRange.GetPropertyValue(TextElement.FontStyleProperty);
                            if (val is FontStyle)
                                fontStyle = (FontStyle)val;

                            textDecorations = textRange.GetPropertyValue(Inline.TextDecorationsProperty) as TextDecorationCollection;
                        } catch {
                        }
                    }

                    var textDisplayElement = this._editedGraphicsText.DisplayElement as RVText;
                    if (textDisplayElement != null) {
                        // NotifyFurther is false during the font assignments below and set back to
                        // true after them.
                        textDisplayElement.NotifyFurther = false;
                        // Horizontal alignment is taken from the caret's paragraph only when the
                        // caret is inside one; otherwise it keeps its previous value.
                        if (rtb.CaretPosition.Paragraph != null)
                            textDisplayElement.HorizontalAlignment = RVAlignmentHelper.GetRVHorizontalAlignment(rtb.CaretPosition.Paragraph.TextAlignment);
                        textDisplayElement.Font.Size = fontSize;
                        textDisplayElement.Font.ForeColor = (foreColor as SolidColorBrush).Color;
                        textDisplayElement.Font.Family = font;
                        textDisplayElement.Font.FontTypeface = new Typeface(font, fontStyle, fontWeight, fontStretch);
                        textDisplayElement.Font.FontDecoration = textDecorations;
                        textDisplayElement.NotifyFurther = true;
                    }
                }
            }
        }

        #endregion

        #region textbox centering adjustment
        /// <summary>
        /// Shifts the box up and left by the template's inset and grows it by twice that amount, so
        /// its text lines up with the object's rectangle. With offsets 5 and 3, a box at (100,50)
        /// sized 204×104 becomes (95,47) sized 214×110.
        /// </summary>
        private void textBox_Loaded(object sender, RoutedEventArgs e) {
            double xOffset, yOffset;
            ComputeTextOffset(_rtbBox.TextBox, out xOffset, out yOffset);
            Canvas.SetLeft(_rtbBox, Canvas.GetLeft(_rtbBox) - xOffset);
            Canvas.SetTop(_rtbBox, Canvas.GetTop(_rtbBox) - yOffset);
            _rtbBox.Width = _rtbBox.Width + (2 * xOffset);
            _rtbBox.Height = _rtbBox.Height + (2 * yOffset);
            // x-offset from border to text, y-offset from border to text
        }

        // This works but could certainly be improved - one assumption when this was written was that we are using a ContentControl
        // for the customized template. I find the hard-coded template name but could use the typ as well. There may be an
        // API to do this better but I didn't find one yet.
        private static void ComputeTextOffset(RichTextBox tb, out double xOffset, out double yOffset) {
            // Fallback insets, kept if the template part is missing or the transform fails.
            xOffset = 5.0;      // this should be the actual padding set in RVEditorTextBox.xml template
            yOffset = 3.0;
            try {
                // The origin of the content host's content, transformed into the text box's
                // coordinates, is the inset from the box edge to its text.
                var textBoxContents = (ContentControl)tb.Template.FindName("PART_ContentHost", tb);

                if (textBoxContents != null && textBoxContents.Content != null) {
                    GeneralTransform transX = (textBoxContents.Content as Visual).TransformToAncestor(tb);
                    Point p = transX.Transform(new Point(0, 0));

                    xOffset = p.X;
                    yOffset = p.Y;
                }
            } catch (ArgumentException e) {
                Trace.WriteLine("ComputeTextOffset: " + e.Message);
            } catch (InvalidOperationException e) {
                Trace.WriteLine("ComputeTextOffset: " + e.Message);
            }
        }
        #endregion textbox centering adjustment

        #region textbox LostFocus event handlers
        /// <summary>
        /// LostFocus and LostKeyboardFocus are marked handled so they stop routing past the text
        /// box while editing.
        /// </summary>
        private void textBox_LostFocus(object sender, RoutedEventArgs e) {
            e.Handled = true;
        }

        private void textBox_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) {
            e.Handled = true;
        }
        #endregion textbox LostFocus event handlers

        #region manage event handlers for the textbox being unloaded
        /// <summary>
        /// Removes four handlers from the unloaded box. Teardown is skipped when the tool's current
        /// box is a different, newer one, so an old box unloading does not end the active session.
        /// </summary>
        private void textBox_Unloaded(object sender, RoutedEventArgs e) {
            //unregister events
            var tb = sender as RichTextBox;
            tb.Loaded -= textBox_Loaded;
            tb.Unloaded -= textBox_Unloaded;
            tb.TextChanged -= _rtbBox_TextChanged;
            tb.SelectionChanged -= _rtbBox_SelectionChanged;

            //return early
            if (TextBox != null && TextBox.TextBox != sender)
                return;

            //unload 
            UnloadTextBox();
        }

        /// <summary>
        /// Ends a session: the box's document goes back to the edited object and the box gets an
        /// empty one, since a FlowDocument can belong to only one RichTextBox. Editing mode is then
        /// cleared and the slide updated. _editedGraphicsText must be set even when no box is open.
        /// </summary>
        public void UnloadTextBox() {
            if (_rtbBox != null) {
                _rtbBox.TextBox.Unloaded -= textBox_Unloaded;
                _editedGraphicsText.FlowDocument = TextBox.TextBox.Document;
                TextBox.TextBox.Document = new FlowDocument();
                _rtbBox = null;
            }
            _editedGraphicsText.IsInEditingMode = false;
            UpdateReadOnlyText();
        }
        #endregion manage event handlers for the textbox being unloaded

        #region accessors for fields managed outside of the tool
        /// <summary>
        /// Text of the object as it was when the latest CreateRTB call began editing.
        /// </summary>
        public string OldText {
            get {
                return _oldText;
            }
        }
        #endregion accessors for fields managed outside of the tool
        //---------------------------------------------------------------------

        public override void OnMouseMove(DrawingCanvas drawingCanvas, MouseEventArgs e) {
            // The base mouse-move handling is skipped while an object is in editing mode.
            if (_editedGraphicsText == null || _editedGraphicsText.IsInEditingMode == false)
                base.OnMouseMove(drawingCanvas, e);
        }
    }
}
