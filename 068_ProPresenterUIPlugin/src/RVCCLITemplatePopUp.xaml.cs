using CommunicationService;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVCCLITemplatePopUp.xaml
    /// </summary>
    public partial class RVCCLITemplatePopUp : RVPopup
    {
        #region Private Data Members
        /// <summary>
        /// Set only by the constructor. Its template document is what the text box shows and what
        /// the drop and focus handlers write back to.
        /// </summary>
        private ViewModel.RVCCLITemplateViewModel _RALVAVIATemplateViewModel;
        /// <summary>
        /// Set by the mouse-move handler just before a drag starts from the field list. It is read
        /// and cleared only in the drop branch that creates new placeholders.
        /// </summary>
        private bool _draggedFromList = false;
        /// <summary>
        /// The one shared popup; the Closed handler resets it to null.
        /// </summary>
        private static RVCCLITemplatePopUp RALVAVIATemplatePopUp;
        #endregion

        #region Constructor

        /// <summary>
        /// Private, so popups come only from GetInstance. The DataContext and view model must be
        /// set before ReloadDocument, which reads the view model's document.
        /// </summary>
        private RVCCLITemplatePopUp()
        {
            InitializeComponent();
            RALVAVIATempateViewModel = new RVCCLITemplateViewModel();
            if (RALVAVIATempateViewModel != null)
            {
                this.DataContext = RALVAVIATempateViewModel;
                ReloadDocument();
            }
            this.Closed += new EventHandler(RVCCLITemplatePopUp_Closed);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Puts the view model's template document into the rich text box; an existing popup calls
        /// it again on every GetInstance call.
        /// </summary>
        private void ReloadDocument()
        {
            rtbRALVAVIATemplate.Document = _RALVAVIATemplateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent;
        }

        public static RVCCLITemplatePopUp GetInstance()
        {
            if (RALVAVIATemplatePopUp == null)
            {
                RALVAVIATemplatePopUp = new RVCCLITemplatePopUp();
            }
            // Runs for a reused popup as well, so the box shows the view model's current document
            // each time the popup is handed out.
            RALVAVIATemplatePopUp.ReloadDocument();
            return RALVAVIATemplatePopUp;
        }

        #endregion

        #region Properties
        private RVCCLITemplateViewModel RALVAVIATempateViewModel
        {
            set { _RALVAVIATemplateViewModel = value; }
            get { return _RALVAVIATemplateViewModel; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The template is saved before IsOpen is cleared, so the slide text is already current
        /// when EditRALVAVIASlide continues.
        /// </summary>
        private void SaveAndClose()
        {
            SaveRALVAVIATemplate();
            this.IsOpen = false;
            RVHelper.DoEvents(this.Dispatcher, System.Windows.Threading.DispatcherPriority.Input);
        }

        /// <summary>
        /// Static and independent of any popup: it reads the template document and the presentation
        /// through their own GetInstance calls. With the field "License", the "[{0}]" rendering
        /// yields "[License]" where the field sits.
        /// </summary>
        public static void SaveRALVAVIATemplate()
        {
            RVCCLITemplateDocument ralvaViaTemplateDocument = RVCCLITemplateDocument.GetInstance();
            System.Windows.Documents.FlowDocument flowDocument = ralvaViaTemplateDocument.RALVAVIACustomTemplateContent;
            RVCCLIPresentation presentation = RVCCLIPresentation.GetInstance();
            // PLACEHOLDER_TAG is used as the string.Format pattern, so it gets the field name in
            // place of {0}.
            presentation.CopyrightTextTemplate = ToRALVAVIATempateText(flowDocument, RVCCLIPresentation.PLACEHOLDER_TAG);
            string primaryText = ToRALVAVIATempateText(flowDocument, "[{0}]");
            // A null RALVAVIASlide passes the cast. In that case only the template text is updated.
            RVDisplaySlide slide = (RVDisplaySlide)RVCCLIPresentation.RALVAVIASlide;
            if (slide != null)
                slide.PrimaryText = primaryText;
        }

        /// <summary>
        /// Does nothing when the view model has no template document. Otherwise it saves and closes
        /// first, so the slide text is current. Then, if the popup has a placement target, it puts
        /// the layout's slide editor into the custom template mode on the shared presentation and
        /// closes the window that holds the target.
        /// </summary>
        private void EditRALVAVIASlide()
        {
            if (this.RALVAVIATempateViewModel.RALVAVIATemplateDocument != null)
            {
                this.SaveAndClose();
                if (this.PlacementTarget != null)
                {
                    RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                    layoutViewModel.EditorVM.Mode = SlideEditor.ViewMode.RALVAVIACustomTemplate;
                    layoutViewModel.EditorVM.ActivePresentation = RVCCLIPresentation.GetInstance();
                    Window window = RVHelper.FindVisualParent<Window>(this.PlacementTarget);
                    if (window != null)
                        window.Close();
                }
            }
        }
        #endregion

        #region Private Static Methods

        /// <summary>
        /// Only Paragraph blocks are read, and inside them only Run and InlineUIContainer inlines.
        /// Text in other inlines, such as Bold or Span, is dropped. A newline is added only once
        /// some text exists, so leading empty paragraphs vanish. For example, the paragraphs "RALVAVIA
        /// #" + the field "License", then "Song", give "RALVAVIA #[License]" + Environment.NewLine +
        /// "Song".
        /// </summary>
        private static string ToRALVAVIATempateText(FlowDocument flowDocument, string placeholderFormat)
        {
            string templateText = string.Empty;
            foreach (Paragraph paragraph in flowDocument.Blocks.OfType<Paragraph>())
            {
                // A newline goes before every paragraph once any text exists, empty ones included,
                // so the paragraphs "A", "", "B" give "A", two newlines, then "B".
                if (!string.IsNullOrEmpty(templateText))
                {
                    templateText = templateText + Environment.NewLine;
                }
                foreach (Inline inline in paragraph.Inlines)
                {
                    if (inline is InlineUIContainer)
                    {
                        InlineUIContainer inlineUIContainer = inline as InlineUIContainer;
                        var placeHolderItem = inlineUIContainer.Child as RVPlaceholderItem;
                        // A container whose child is not a placeholder item adds nothing.
                        if (placeHolderItem != null) templateText = templateText + string.Format(placeholderFormat, placeHolderItem.FieldName);
                    }
                    else if (inline is Run)
                    {
                        var run = inline as Run;
                        templateText = templateText + run.Text;
                    }
                }
            }
            return templateText;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Hit-tests the list box at the point and returns the placeholder item that was hit, or
        /// the nearest visual ancestor that is one. It returns null when nothing is hit or no such
        /// ancestor exists.
        /// </summary>
        private RVPlaceholderItem GetListItemFromPoint(ListBox source, Point point)
        {
            RVPlaceholderItem item = null;
            UIElement element = source.InputHitTest(point) as UIElement;
            if (element != null && element is RVPlaceholderItem)
                item = element as RVPlaceholderItem;
            else if (element != null)
                item = RVHelper.FindVisualParent(element, typeof(RVPlaceholderItem)) as RVPlaceholderItem;
            return item;
        }

        /// <summary>
        /// Places the container by the kind of element holding the drop pointer. A paragraph gets
        /// it at its end, not at the pointer. A run is split at the pointer. A placeholder gets it
        /// right after itself. Anything else, or a null pointer, gets a new paragraph at the end of
        /// the document. The result is always true.
        /// </summary>
        private bool InsertPlaceHolder(RVRichTextBox _rtbBox, InlineUIContainer _bc, TextPointer _textPtr)
        {
            FlowDocument document = _rtbBox.Document;
            if (_textPtr != null)
            {
                if (_textPtr.Parent is Paragraph)
                {
                    Paragraph currentParagraph = _textPtr.Parent as Paragraph;
                    currentParagraph.Inlines.Add(_bc);
                }
                else if (_textPtr.Parent is Run)
                {
                    Run currentRunInlineContainer = _textPtr.Parent as Run;

                    // The text after the pointer is cut from the run and put back after the
                    // placeholder with two leading spaces. For the run "Hello world" with the
                    // pointer after "Hello", this gives "Hello", the placeholder, then "   world".
                    string extraSpaces = _textPtr.GetTextInRun(LogicalDirection.Forward);
                    _textPtr.DeleteTextInRun(extraSpaces.Length);
                    Run postRun = new Run("  " + extraSpaces);

                    currentRunInlineContainer.SiblingInlines.InsertAfter(currentRunInlineContainer, _bc);
                    currentRunInlineContainer.SiblingInlines.InsertAfter(_bc, postRun);
                }
                else if (_textPtr.Parent is InlineUIContainer)
                {
                    //This is the case where the user has dropped the RVPlaceHolder
                    //In between two RVPlaceHolders
                    InlineUIContainer currentUIInlineContainer = _textPtr.Parent as InlineUIContainer;
                    // The two-space run is placed between the existing placeholder and the new
                    // one.
                    Run extraSpace = new Run("  ");

                    currentUIInlineContainer.SiblingInlines.InsertAfter(currentUIInlineContainer, _bc);
                    currentUIInlineContainer.SiblingInlines.InsertBefore(_bc, extraSpace);
                }
                else
                {
                    document.Blocks.Add(new Paragraph(_bc));
                }
            }
            else
            {
                document.Blocks.Add(new Paragraph(_bc));
            }
            return true;
        }

        /// <summary>
        /// The view model is saved, and the static field is cleared so GetInstance builds a new
        /// popup afterwards.
        /// </summary>
        void RVCCLITemplatePopUp_Closed(object sender, EventArgs e)
        {
            this.RALVAVIATempateViewModel.Save();
            RALVAVIATemplatePopUp = null;
        }

        /// <summary>
        /// With Ctrl or Shift held, a left press on an already selected item is marked handled. The
        /// list box then keeps its multi-selection, and a drag of all selected fields can start.
        /// </summary>
        private void OnTemplateFields_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            //if the user is holding shift/ctrl - dont let the event bubble up to the listbox
            //as its going disable modifier selection - thus dont allow drag to start
            if (Keyboard.IsKeyDown(Key.LeftCtrl) ||
                       Keyboard.IsKeyDown(Key.RightCtrl) ||
                       Keyboard.IsKeyDown(Key.LeftShift) ||
                       Keyboard.IsKeyDown(Key.RightShift))
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    // Figure out the item that is clicked.
                    RVListBox listBox = sender as RVListBox;
                    if (listBox != null)
                    {
                        RVPlaceholderItem listItem = GetListItemFromPoint(listBox, e.GetPosition(listBox));

                        RVListBoxItem item = RVHelper.FindVisualParent(listItem, typeof(RVListBoxItem)) as RVListBoxItem;
                        if (item != null && item.IsSelected)
                        {
                            e.Handled = true;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Any move with the left button down starts a drag, unless it begins on a Thumb such as a
        /// scroll bar's. The flag is set first because DoDragDrop blocks until the drop ends. The
        /// drop handler ignores the string payload and reads the list's SelectedItems instead.
        /// </summary>
        private void OnTemplateFields_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is System.Windows.Controls.Primitives.Thumb))
            {
                _draggedFromList = true;
                DragDrop.DoDragDrop(this.listTemplateFields, "Dropped From list", DragDropEffects.Copy);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The drop position is snapped to the nearest text position. The event is always marked
        /// handled, so the rich text box does no default drop.
        /// </summary>
        private void rtbTemplateField_PreviewDrop(object sender, DragEventArgs e)
        {
            RVRichTextBox rtbBox = sender as RVRichTextBox;
            RVPlaceholderItem bc = null;
            InlineUIContainer inlineUIContainer = null;
            TextPointer textPtr = rtbBox.GetPositionFromPoint(e.GetPosition(rtbBox), true);

            // An inline already selected in the box is being moved. It is taken out of its current
            // collection and put back at the drop point only when its child is a placeholder item.
            if (rtbBox.CurrentInlineSelection != null)
            {
                inlineUIContainer = rtbBox.CurrentInlineSelection;
                bc = rtbBox.CurrentInlineSelection.Child as RVPlaceholderItem;

                // Remove the InlineUIContainer from its previous location and insert it into its new location
                InlineCollection parentInlines = inlineUIContainer.SiblingInlines;
                if (parentInlines != null)
                    parentInlines.Remove(inlineUIContainer);

                if (bc != null)
                    this.InsertPlaceHolder(rtbBox, inlineUIContainer, textPtr);
            }
            else
            {
                if (_draggedFromList)
                {
                    _draggedFromList = false;
                    // One new styled placeholder is made per selected list entry, carrying that
                    // entry's field name and id.
                    System.Collections.IList dataSources = listTemplateFields.SelectedItems;
                    foreach (RVPlaceholder source in dataSources)
                    {
                        bc = new RVPlaceholderItem();
                        bc.FieldName = source.FieldName;
                        bc.Background = System.Windows.Media.Brushes.LightBlue;
                        bc.BorderBrush = System.Windows.Media.Brushes.LightSkyBlue;
                        bc.BorderThickness = new Thickness(1);
                        bc.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        bc.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        bc.Padding = new Thickness(10, 1, 10, 1);
                        bc.Margin = new Thickness(2);
                        bc.ObjectId = source.FieldId;

                        inlineUIContainer = new InlineUIContainer(bc);
                        inlineUIContainer.BaselineAlignment = BaselineAlignment.TextBottom;

                        if (bc != null)
                            this.InsertPlaceHolder(rtbBox, inlineUIContainer, textPtr);

                        rtbBox.Selection.Select(textPtr, textPtr);
                        //Reset the TextPointer after an inline is inserted, otherwise the program will crash.
                        textPtr = rtbBox.Selection.Start;
                    }
                }
            }

            // The edited document is written back to the view model after every drop.
            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Keeps the view model's document in step with the box when focus leaves it.
        /// </summary>
        private void rtbTemplateFields_LostFocus(object sender, RoutedEventArgs e)
        {
            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }
        }

        /// <summary>
        /// Same write-back as on LostFocus, for keyboard focus changes.
        /// </summary>
        private void rtbTemplateFields_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (RALVAVIATempateViewModel != null)
            {
                RALVAVIATempateViewModel.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = rtbRALVAVIATemplate.Document;
            }
        }
        private void OnEditTemplateClicked(object sender, RoutedEventArgs e)
        {
            this.EditRALVAVIASlide();
        }

        private void OnSaveClicked(object sender, RoutedEventArgs e)
        {
            this.SaveAndClose();
        }
        #endregion
    }
}
