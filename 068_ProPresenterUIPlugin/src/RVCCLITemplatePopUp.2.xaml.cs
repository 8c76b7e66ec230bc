using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.RenderingEngine.EntityConverter;
using ProPresenter.BO.Tools;
using ProPresenter.BO.UndoRedo;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor;
using ProPresenter.View;
using ProPresenter.ViewModel;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RALVAVIATemplatePopUp.xaml
    /// </summary>
    public partial class RVCCLITemplatePopUp : RVPopup
    {
        private RVCCLITemplateViewModel _RALVAVIATemplateViewModel;
        /// <summary>
        /// Set when a drag starts from the field list and cleared by the next drop that takes the
        /// list branch, so a drop creates new placeholders only when the drag began in this popup's
        /// list.
        /// </summary>
        private bool _draggedFromList;
        /// <summary>
        /// The shared instance handed out by GetInstance; it is null until first use and is reset
        /// to null when the popup closes.
        /// </summary>
        private static RVCCLITemplatePopUp RALVAVIATemplatePopUp;

        #region Support Methods

        private RVCCLITemplatePopUp()
        {
            InitializeComponent();

            RALVAVIATempateViewModel = new RVCCLITemplateViewModel();

            if (RALVAVIATempateViewModel != null)
            {
                this.DataContext = RALVAVIATempateViewModel;
                this.ReloadDocument();
            }

            // Hooked here so that closing saves and clears the static instance; without it
            // GetInstance would keep returning a closed popup.
            this.Closed += RVCCLITemplatePopUp_Closed;
        }

        private void ReloadDocument()
        {
            // Points the rich text box at the view model's document object itself, so edits in the
            // box change that document directly until another document is assigned.
            rtbRALVAVIATemplate.Document = _RALVAVIATemplateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent;
        }

        #endregion

        #region Events

        private void RVCCLITemplatePopUp_Closed(object sender, EventArgs e)
        {
            // XML gets stale if we reuse it
            RALVAVIATempateViewModel.Save();
            RALVAVIATemplatePopUp = null;
        }

        #endregion
        
        public static RVCCLITemplatePopUp GetInstance()
        {
            if (RALVAVIATemplatePopUp == null)
            {
                RALVAVIATemplatePopUp = new RVCCLITemplatePopUp();
            }

            // Runs on every call, not just on creation, so a reused popup shows the current
            // template document.
            RALVAVIATemplatePopUp.ReloadDocument();

            return RALVAVIATemplatePopUp;
        }

        private RVCCLITemplateViewModel RALVAVIATempateViewModel
        {
            get { return _RALVAVIATemplateViewModel; }
            set { _RALVAVIATemplateViewModel = value; }
        }

        private void SaveAndClose()
        {
            // Saving runs before the popup is hidden, so the presentation and slide already hold
            // the new text by the time anything reacts to the close.
            SaveRALVAVIATemplate();
            this.IsOpen = false;
            RVHelper.DoEvents(this.Dispatcher, System.Windows.Threading.DispatcherPriority.Input);
        }

        public static void SaveRALVAVIATemplate()
        {
            // Static, and reads the shared template document rather than this popup's view model,
            // so it can run without a popup instance.
            RVCCLITemplateDocument ralvaviaTemplateDocument = RVCCLITemplateDocument.GetInstance();

            FlowDocument fd = ralvaviaTemplateDocument.RALVAVIACustomTemplateContent;
            RVCCLIPresentation ralvaviaPresentation = RVCCLIPresentation.GetInstance();

            ralvaviaPresentation.CopyrightTextTemplate = ToRALVAVIATempateText(fd, RVCCLIPresentation.PLACEHOLDER_TAG);
            // The two flattenings differ only in how each placeholder is written; for a field
            // named Title the slide text gets "[Title]".
            string ralvaviaSlideText = ToRALVAVIATempateText(fd, "[{0}]");
            // The direct cast throws if RALVAVIASlide is not an RVDisplaySlide. Only null is skipped.
            RVDisplaySlide ralvaviaSlide = (RVDisplaySlide)RVCCLIPresentation.RALVAVIASlide;
            if (ralvaviaSlide != null)
            {
                ralvaviaSlide.PrimaryText = ralvaviaSlideText;
            }
        }
        
        /// <summary>
        /// The popup saves and closes before the editor switches to RALVAVIA mode, so the editor opens
        /// the presentation with the saved text. The editor switch and window close happen only
        /// when the popup has a placement target.
        /// </summary>
        private void EditRALVAVIASlide()
        {
            // grab configured RALVAVIA template
            if (RALVAVIATempateViewModel.RALVAVIATemplateDocument != null)
            {
                SaveAndClose();

                if (this.PlacementTarget != null)
                {
                    RVLayoutViewModel lVm = RVLayoutViewModel.GetLayoutViewModel();
                    lVm.EditorVM.Mode = ViewMode.RALVAVIA;
                    lVm.EditorVM.ActivePresentation = RVCCLIPresentation.GetInstance();
                    // The window that hosts the placement target is found by walking its visual
                    // parents; nothing is closed if none is found.
                    var mainWin = RVHelper.FindVisualParent<Window>(this.PlacementTarget);
                    if (mainWin != null)
                    {
                        mainWin.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Prints out the flow document text and inserts placeholder name within the text in the 
        /// specified format string
        /// </summary>
        /// <param name="flowDocument"></param>
        /// <param name="placeholderFormat"></param>
        /// <returns></returns>
        private static string ToRALVAVIATempateText(FlowDocument flowDocument, string placeholderFormat)
        {
            // Paragraphs are joined with Environment.NewLine. Inside a paragraph, runs add their
            // text and placeholder containers add the formatted field name, while other block
            // types and other inline kinds add nothing.
            string ralvaviaText = string.Empty;

            FlowDocument fd = flowDocument;

            foreach (Paragraph p in fd.Blocks.OfType<Paragraph>())
            {
                // The separator is added only once some text exists, so leading empty paragraphs
                // vanish, while later empty paragraphs still give blank lines; for example,
                // paragraphs "A", "", "B" give "A", an empty line, then "B".
                if (!string.IsNullOrEmpty(ralvaviaText))
                {
                    ralvaviaText += Environment.NewLine;
                }

                foreach (Inline inline in p.Inlines)
                {
                    if (inline is InlineUIContainer)
                    {
                        var ui = inline as InlineUIContainer;
                        var placeHolderItem = ui.Child as RVPlaceholderItem;
                        if (placeHolderItem != null)
                        {
                            // With format "[{0}]", a paragraph made of the run "Sung by " and a
                            // placeholder named Artist yields "Sung by [Artist]".
                            ralvaviaText += string.Format(placeholderFormat, placeHolderItem.FieldName);
                        }
                    }
                    else if (inline is Run)
                    {
                        var run = inline as Run;
                        ralvaviaText += run.Text;
                    }
                }
            }

            return ralvaviaText;
        }

        private RVPlaceholderItem GetListItemFromPoint(ListBox source, Point point)
        {
            RVPlaceholderItem placeholder = null;

            // The hit element is usually a child inside the item, so the code climbs visual
            // parents to the placeholder item; it returns null when nothing, or no placeholder, is
            // under the point.
            UIElement element = source.InputHitTest(point) as UIElement;

            if (element != null && element is RVPlaceholderItem)
            {
                placeholder = element as RVPlaceholderItem;
            }
            else if (element != null)
            {
                placeholder = RVHelper.FindVisualParent(element, typeof(RVPlaceholderItem)) as RVPlaceholderItem;
            }

            return placeholder;
        }

        /// <summary>
        /// Places the container according to the element that holds the drop pointer; the return
        /// value is always true.
        /// </summary>
        private bool InsertPlaceHolder(RVRichTextBox _rtbBox, InlineUIContainer _bc, TextPointer _textPtr)
        {
            FlowDocument fd = _rtbBox.Document;
            
            if (_textPtr != null)
            {
                // Pointer directly in a paragraph: the container goes to the end of that
                // paragraph, not at the pointer.
                if (_textPtr.Parent is Paragraph)
                {
                    Paragraph asP = _textPtr.Parent as Paragraph;
                    asP.Inlines.Add(_bc);
                }
                else if (_textPtr.Parent is Run)
                {
                    Run asRun = _textPtr.Parent as Run;
                    InlineCollection asGrandParent = asRun.SiblingInlines;

                    // Splits the run at the pointer: text after the pointer is cut from the run
                    // and re-added, prefixed with two spaces, after the placeholder. For the run
                    // "Hello world" with the pointer after "Hello", the result is "Hello", the
                    // placeholder, then "   world".
                    string textInRun = _textPtr.GetTextInRun(LogicalDirection.Forward);
                    _textPtr.DeleteTextInRun(textInRun.Length);
                    Run textRunAfterCursor = new Run("  " + textInRun);


                    asGrandParent.InsertAfter(asRun, _bc);
                    asGrandParent.InsertAfter(_bc, textRunAfterCursor);
                }
                else if (_textPtr.Parent is InlineUIContainer)
                {
                    InlineUIContainer asInline = _textPtr.Parent as InlineUIContainer;
                    InlineCollection asGrandParent = asInline.SiblingInlines;

                    // Pointer inside another placeholder container: the new container goes after
                    // it, with a two-space run placed between the two.
                    Run textRunAfterCursor = new Run("  ");
                    
                    asGrandParent.InsertAfter(asInline, _bc);
                    asGrandParent.InsertBefore(_bc, textRunAfterCursor);
                }
                else
                {
                    fd.Blocks.Add(new Paragraph(_bc));
                }
            }
            else
            {
                // No pointer under the drop point: the placeholder starts a new paragraph at the
                // end of the document.
                fd.Blocks.Add(new Paragraph(_bc));
            }

            return true;
        }

        #region Events

        private void OnTemplateFields_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // With Ctrl or Shift held, a left click on an item that is already selected is marked
            // handled so the list keeps its multiple selection. The drop handler inserts one
            // placeholder for every selected item, so a changed selection would drop fields from
            // the drag.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) ||
                Keyboard.IsKeyDown(Key.RightCtrl) ||
                Keyboard.IsKeyDown(Key.LeftShift) ||
                Keyboard.IsKeyDown(Key.RightShift))
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    var listBox = sender as RVListBox;

                    if (listBox != null)
                    {
                        RVPlaceholderItem item = GetListItemFromPoint(listBox, e.GetPosition(listBox));

                        RVListBoxItem listBoxItem = RVHelper.FindVisualParent(item, typeof(RVListBoxItem)) as RVListBoxItem;

                        if (listBoxItem != null && listBoxItem.IsSelected)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void OnTemplateFields_MouseMove(object sender, MouseEventArgs e)
        {
            // A Thumb source is excluded so that dragging the scroll bar does not start a drag.
            // The string payload is only a marker: the drop handler reads the list's selected
            // items, not the data.
            if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is System.Windows.Controls.Primitives.Thumb))
            {
                _draggedFromList = true;
                System.Windows.DragDrop.DoDragDrop(listTemplateFields, "Dropped From list", System.Windows.DragDropEffects.Copy);
                e.Handled = true;
            }
        }

        private void rtbTemplateField_PreviewDrop(object sender, DragEventArgs e)
        {
            var rtbBox = sender as RVRichTextBox;

            RVPlaceholderItem item = null;
            InlineUIContainer bc = null;
            // Snapping to text gives the nearest insertion position, so a drop past the end of a
            // line still gets a pointer.
            TextPointer textPtr = rtbBox.GetPositionFromPoint(e.GetPosition(rtbBox), true);

            // A current inline selection means an existing placeholder inside the box is being
            // dragged: it is detached from its siblings and re-inserted at the drop point, which
            // makes this a move rather than a copy.
            if (rtbBox.CurrentInlineSelection != null)
            {
                bc = rtbBox.CurrentInlineSelection;
                item = rtbBox.CurrentInlineSelection.Child as RVPlaceholderItem;

                InlineCollection p = bc.SiblingInlines;
                if (p != null)
                {
                    p.Remove(bc);
                }

                if (item != null)
                {
                    InsertPlaceHolder(rtbBox, bc, textPtr);
                }
            }
            else
            {
                if (_draggedFromList)
                {
                    _draggedFromList = false;

                    System.Collections.IList placeholderList = listTemplateFields.SelectedItems;

                    foreach (RVPlaceholder placeholder in placeholderList)
                    {
                        item = new RVPlaceholderItem();
                        item.FieldName = placeholder.FieldName;
                        item.Background = Brushes.LightBlue;
                        item.BorderBrush = Brushes.LightSkyBlue;
                        item.BorderThickness = new Thickness(1);
                        item.HorizontalAlignment = HorizontalAlignment.Center;
                        item.VerticalAlignment = VerticalAlignment.Center;
                        item.Padding = new Thickness(10, 1, 10, 1);
                        item.Margin = new Thickness(2);
                        item.ObjectId = placeholder.FieldId;

                        bc = new InlineUIContainer(item);
                        bc.BaselineAlignment = BaselineAlignment.TextBottom;

                        if (item != null)
                        {
                            InsertPlaceHolder(rtbBox, bc, textPtr);
                        }

                        // Collapses the selection at the insertion point and reuses its start for
                        // the next item, so several selected fields land one after another.
                        rtbBox.Selection.Select(textPtr, textPtr);

                        textPtr = rtbBox.Selection.Start;
                    }
                }
            }

            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }


            // Marked handled so the rich text box's own drop handling does not also process the
            // drag data.
            e.Handled = true;
        }

        /// <summary>
        /// Both focus-loss handlers copy the editor document back into the view model, so typed
        /// edits are stored even when no drop happens.
        /// </summary>
        private void rtbTemplateFields_LostFocus(object sender, RoutedEventArgs e)
        {
            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }
        }

        private void rtbTemplateFields_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }
        }

        private void OnEditTemplateClicked(object sender, RoutedEventArgs e)
        {
            EditRALVAVIASlide();
        }

        private void OnSaveClicked(object sender, RoutedEventArgs e)
        {
            SaveAndClose();
        }

        #endregion
    }
}
