using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Forms.Integration;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.UndoRedo;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.SlideEditor.Resources;
using ProPresenter.UI.SlideEditor.ViewModel;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Tools.ViewModel;
using ProPresenter.UI.Tools.Resources;
using ProPresenter.UI.ColorPicker;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.DO;
using ProPresenter.Common.Serializer;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVReflowEditor2.xaml
    /// </summary>
    public partial class RVReflowEditor2 : UserControl
    {
        private ObservableCollection<double> originalFontSize = new ObservableCollection<double>();
        private static RVReflowEditor2 _Instance;
        private IEnumerable listboxItemCollection;
        private TextBox _textContent = new TextBox();
        private int _textStart;
        private int _textLengthToEnd;
        private int _textLengthToGrab;
        private string _holdTextPost;
        private string _holdTextPre;
        private int _index;

        RVDisplaySlide _newSlide =  new RVDisplaySlide();

        private IRVPresentation _ParentPresentation;
        private RVObservableCollection<IRVDisplaySlide> _slides;
        private RVDisplaySlide _currentSlide;
        private int _currentIndex;
        private int _holdingLength;
        private List<RVDisplaySlide> _selectedSlides = new List<RVDisplaySlide>();
        private Popup _cueEditor;


        public static DependencyProperty IsImportingProperty = DependencyProperty.Register("IsImporting", typeof(bool), typeof(RVReflowEditor2));

        public bool IsImporting
        {
            get { return (bool)GetValue(IsImportingProperty); }
            set { SetValue(IsImportingProperty, value); }
        }

        public RVDisplaySlide CurrentSlide
        {
            get { return _currentSlide; }
            set { _currentSlide = value; }
        }

        public ReadOnlyCollection<RVDisplaySlide> SelectedSlides
        {
            get { return new ReadOnlyCollection<RVDisplaySlide>(_selectedSlides); }
        }


        public static RVReflowEditor2 GetControlInstance(RVPresentation Presentation)
        {
            if (_Instance == null)
            {
                _Instance = new RVReflowEditor2();
            }
            return _Instance;

        }

        public RVReflowEditor2()
        {
            InitializeComponent();
            DataContext = ViewModel.RVLayoutViewModel.GetLayoutViewModel();

            _slides = new RVObservableCollection<IRVDisplaySlide>();

            SetCommandBindings();
        }

        private void SetCommandBindings()
        {
              CommandBindings.Add(new CommandBinding(RVEditingCommands.AddMediaCueCommandFromReflowEditor, AddMediaCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ApplyReflowSlideTemplateCommand, ApplyReflowSlideTemplateCommand_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.AddMultiScreenCueCommandFromReflowEditor, AddMultiScreenCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.AddStageDisplayCueFromReflowEditorCommand, AddStageDisplayCueFromReflowEditorCommand_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.AddCountdownTimerCueCommandFromReflowEditor, AddCountdownTimerCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.SetMediaCueBehaviorCommandFromReflowEditor, SetMediaCueBehaviorCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.EditCueCommandFromReflowEditor, EditCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.RemoveCueCommandFromReflowEditor, RemoveCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ConvertToSlideItemCommandFromReflowEditor, ConvertToSlideItemCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.RemoveAllCuesCommandFromReflowEditor, RemoveAllCuesCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.RemoveMediaCueCommandFromReflowEditor, RemoveMediaCueCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeGroupLabelCommandFromReflowEditor, ChangeGroupLabelCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewGroupLabelCommandFromReflowEditor, SetNewGroupLabelCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeGroupColorCommandFromReflowEditor, ChangeGroupColorCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewGroupColorCommandFromReflowEditor, SetNewGroupColorCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.UngroupCommandFromReflowEditor, UngroupCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeSlideLabelCommandFromReflowEditor, ChangeSlideLabelCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewSlideLabelCommandFromReflowEditor, SetNewSlideLabelCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeSlideColorCommandFromReflowEditor, ChangeSlideColorCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewSlideColorCommandFromReflowEditor, SetNewSlideColorCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ReflowSlideCopy, ReflowSlideCopy_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ReflowSlideCut, ReflowSlideCut_Executed));
              CommandBindings.Add(new CommandBinding(RVEditingCommands.ReflowSlidePaste, ReflowSlidePaste_Executed));
              CommandBindings.Add(new CommandBinding(RVFileCommands.DeleteSlideCommandFromReflowEditor, DeleteSlideCommandFromReflowEditor_Executed));
              CommandBindings.Add(new CommandBinding(RVApplicationCommands.SwitchCuePaletteCommandFromReflowEditor, SwitchCuePaletteCommandFromReflowEditor_Executed));
        }

        #region Zoom In / Out Scaling
        private void PART_ThumbnailView_Loaded(object sender, RoutedEventArgs e)
        {
            SetThumbnailItemWidth();
        }

        private void PART_ThumbnailView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetThumbnailItemWidth();
        }

        private void ZoomSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SetThumbnailItemWidth();
        }

        private void SetThumbnailItemWidth()
        {
            double range = (ZoomSlider.Maximum - ZoomSlider.Minimum) * 100 / 70;
            double newScaleLevel = ZoomSlider.Value - ZoomSlider.Minimum;
            newScaleLevel = newScaleLevel * 100 / range + 25;
            double actualWidth = PART_ThumbnailView.ActualWidth;
            newScaleLevel = (actualWidth * newScaleLevel) / 105;

            SetThumbnailItemWidth(newScaleLevel);
        }

        private void SetThumbnailItemWidth(double width)
        {
            if (width > 0)
            {
                WrapPanel panel = GetThumbnailItemsPanel();
                if (panel != null)
                {
                    panel.ItemWidth = width;
                }
            }
        }

        private WrapPanel GetThumbnailItemsPanel()
        {
            DependencyObject child = null;
            if (PART_ThumbnailView != null && VisualTreeHelper.GetChildrenCount(PART_ThumbnailView) > 0)
            {
                child = VisualTreeHelper.GetChild(PART_ThumbnailView, 0);

                while (!(child is WrapPanel))
                    child = VisualTreeHelper.GetChild(child, 0);
            }

            WrapPanel panel = child as WrapPanel;
            return panel;
        }
        #endregion

        #region Reflow Editing
        private void btnInsertSlideBreak_Click(object sender, RoutedEventArgs e)
        {
            RVLayoutViewModel ViewModel = DataContext as RVLayoutViewModel;
            RVPresentation presentation = ViewModel.ActivePresentation as RVPresentation;
            if (presentation.Slides.Count > 0)
            {
                RVUndoRedoManager.StartNestedActionRecord("Insert Slide Break");



                RVDisplaySlide newSlide = new RVDisplaySlide();


                RVDisplaySlide currentSlide;
                if (_textContent == null && _currentIndex >= 1)
                {
                    currentSlide = PART_ReflowTextListBox.Items[_currentIndex + 1] as RVDisplaySlide;
                    ListBoxItem currentContainer = PART_ReflowTextListBox.ItemContainerGenerator.ContainerFromIndex(_currentIndex + 1) as ListBoxItem;
                    if (currentContainer != null)
                    {
                        TextBox textBox = FindDescendant<TextBox>(currentContainer);
                        if (textBox != null)
                        {
                            _textContent = textBox;
                        }
                    }
                }
                if (_textContent != null)
                {
                    currentSlide = _textContent.DataContext as RVDisplaySlide;

                    if (currentSlide == null && _currentIndex >= 1)
                    {
                        currentSlide = PART_ReflowTextListBox.Items[_currentIndex - 1] as RVDisplaySlide;
                        ListBoxItem currentContainer = PART_ReflowTextListBox.ItemContainerGenerator.ContainerFromIndex(_currentIndex - 1) as ListBoxItem;
                        if (currentContainer != null)
                        {
                            TextBox textBox = FindDescendant<TextBox>(currentContainer);
                            if (textBox != null)
                            {
                                _textContent = textBox;
                            }
                        }
                    }

                    if (currentSlide != null)
                    {
                        bool rslt = true;
                        try
                        {
                            _textStart = _textContent.SelectionStart;
                            _textLengthToEnd = _textContent.Text.Length;
                            _textLengthToGrab = _textLengthToEnd - _textStart;
                            _holdTextPost = _textContent.Text.Substring(_textStart, _textLengthToGrab);
                            _holdTextPre = _textContent.Text.Substring(0, _textStart);
                        }
                        catch
                        {
                            rslt = false;
                        }

                        if (rslt == true && _holdTextPost != null)
                        {

                            RVTemplate template = null;
                            template = new RVTemplate(currentSlide);
                            newSlide.ApplyTemplate(template);
                            newSlide.PrimaryText = _holdTextPost;
                            newSlide.Label = currentSlide.Label;
                            currentSlide.PrimaryText = _holdTextPre;
                            int selectionIndex = currentSlide.Presentation.Slides.IndexOf(currentSlide);
                            _currentIndex = selectionIndex;
                            PART_ReflowTextListBox.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged);
                            InsertSlideReflowEditor2(selectionIndex, newSlide);

                            ResetInsertSlideBreakParms();
                        }
                    }
                }
                RVUndoRedoManager.StopNestedActionRecord("Insert Slide Break");
            }
        }

        public void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            PART_ReflowTextListBox.Dispatcher.Invoke(new Action(() =>
            {
                DependencyObject curItem = PART_ReflowTextListBox.ItemContainerGenerator.ContainerFromIndex(_currentIndex + 1);
                if (curItem != null)
                {

                    TextBox templateName = FindDescendant<TextBox>(curItem);
                    if (templateName != null)
                    {
                        TextBox tb = templateName;
                        if (tb != null)
                        {
                            tb.Focus();
                            Keyboard.Focus(tb);
                        }
                    }

                    PART_ReflowTextListBox.ItemContainerGenerator.StatusChanged -= new EventHandler(ItemContainerGenerator_StatusChanged);
                }
            }));

        }

        public T FindDescendant<T>(DependencyObject obj) where T : DependencyObject
        {
            if (obj is T)
            {
                return obj as T;
            }
            int nodeCount = VisualTreeHelper.GetChildrenCount(obj);
            if (nodeCount < 1)
                return null;
            for (int index = 0; index < nodeCount; index++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, index);
                if (child is T)
                {
                    return child as T;
                }
            }
            for (int index = 0; index < nodeCount; index++)
            {
                DependencyObject child = FindDescendant<T>(VisualTreeHelper.GetChild(obj, index));
                if (child != null && child is T)
                {
                    return child as T;
                }
            }
            return null;
        }

        private void TextContent_PreviewMouseLeftButtonUp(object sender, RoutedEventArgs e)
        {
            ResetInsertSlideBreakParms();
            try
            {
                _textContent = sender as TextBox;
                _textStart = _textContent.SelectionStart;
                _textLengthToEnd = _textContent.Text.Length;
                _textLengthToGrab = _textLengthToEnd - _textStart;
                _holdTextPost = _textContent.Text.Substring(_textStart, _textLengthToGrab);
                _holdTextPre = _textContent.Text.Substring(0, _textStart);


            }

            catch (Exception)
            {
            }

        }

        private void ResetInsertSlideBreakParms()
        {
            _textContent = null;
            _textStart = 0;
            _textLengthToGrab = 0;
            _textLengthToEnd = 0;
            _holdTextPost = null;
            _holdTextPre = null;
        }

        private void TextContent_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = sender as TextBox;
            ResetInsertSlideBreakParms();
            try
            {
                _textContent = sender as TextBox;
                _textStart = _textContent.SelectionStart;
                _textLengthToEnd = _textContent.Text.Length;
                _textLengthToGrab = _textLengthToEnd - _textStart;
                _holdTextPost = _textContent.Text.Substring(_textStart, _textLengthToGrab);
                _holdTextPre = _textContent.Text.Substring(0, _textStart);
            }
            catch (Exception)
            {
            }



            if (tb.SelectionStart == 0 && e.Key == Key.Back)
            {
                RVLayoutViewModel ViewModel = DataContext as RVLayoutViewModel;
                RVPresentation presentation = ViewModel.ActivePresentation as RVPresentation; 
                RVDisplaySlide currentSlide = tb.DataContext as RVDisplaySlide;


                int slideIndex = currentSlide.Presentation.Slides.IndexOf(currentSlide);

                string holdLines = "";
                holdLines = currentSlide.PrimaryText;
                _holdingLength = holdLines.Length;
                if (slideIndex > 0)
                {

                    presentation.RemoveSlide(currentSlide);

                    _currentIndex = slideIndex;
                    PART_ReflowTextListBox.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChangedFromRemove);

                    RVDisplaySlide targetSlide = currentSlide.Presentation.Slides[slideIndex - 1] as RVDisplaySlide;
                    targetSlide.PrimaryText = targetSlide.PrimaryText + holdLines;
                }
            }
        }

        private void ItemContainerGenerator_StatusChangedFromRemove(object sender, EventArgs e)
        {
            PART_ReflowTextListBox.Dispatcher.Invoke(new Action(() =>
            {
                DependencyObject curItem = PART_ReflowTextListBox.ItemContainerGenerator.ContainerFromIndex(_currentIndex - 1);
                if (curItem != null)
                {

                    TextBox tb = FindDescendant<TextBox>(curItem);
                    tb.Focus();
                    Keyboard.Focus(tb);
                    tb.CaretIndex = tb.Text.Length - _holdingLength;

                    PART_ReflowTextListBox.ItemContainerGenerator.StatusChanged -= new EventHandler(ItemContainerGenerator_StatusChangedFromRemove);
                }
            }));
        }



        public void InsertSlideReflowEditor2(int index, IRVDisplaySlide slideObject)
        {

            RVLayoutViewModel ViewModel = DataContext as RVLayoutViewModel;
            RVPresentation presentation = ViewModel.ActivePresentation as RVPresentation; 

            if (index >= 0 && index <= presentation.Slides.Count)
            {
                if (slideObject != null)
                {
                    presentation.AddSlide(slideObject);

                    int OldIndex = ((IRVSlide)slideObject).Presentation.Slides.IndexOf(slideObject);

                    int iRightGroupIndex = presentation.SlideGroups[0].Slides.Count - 1;

                    if (index >= iRightGroupIndex)
                    {
                        index = index + 1;
                    }
                    presentation.MoveSlide(OldIndex, index);
                }
            }
        }

        private IEnumerable<T> FindVisualChildren<T>(DependencyObject obj) where T : DependencyObject
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                if (child is T)
                {
                    yield return (T)child;
                    continue;
                }

                var childOfChild = FindVisualChildren<T>(child);
                if (childOfChild != null)
                {
                    foreach (var subchild in childOfChild)
                    {
                        yield return subchild;
                    }
                }
            }

            yield break;
        }
        #endregion


        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            var parent = VisualTreeHelper.GetParent(child);
            if (parent == null) { return null; }
            var p = parent as T;
            return p ?? FindParent<T>(parent);
        }

        private FrameworkElement FindSlideItem(DependencyObject source)
        {
            FrameworkElement element = null;
            element = (FrameworkElement)ProPresenter.UI.Common.RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            return element;
        }

        private void Button_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();
            var button = sender as Button;
            var contextMenu = button.ContextMenu;
            contextMenu.PlacementTarget = button;
            ListBoxItem viewItem = FindParent<ListBoxItem>(button);
            RVDisplaySlide DisplayItem = (RVDisplaySlide)viewItem.DataContext;

            editorViewModel.SelectedSlide = DisplayItem;
            RVLayoutViewModel.GetLayoutViewModel().SelectedSlide = DisplayItem;

            //Highlight slide on slide sorter
            int Index = 0;
            for (int i = 0; i < PART_ReflowTextListBox.Items.Count; i++)
            {
                RVDisplaySlide rvd = (RVDisplaySlide)PART_ReflowTextListBox.Items[i];
                if (rvd.ID.Equals(DisplayItem.ID))
                {
                    Index = i;
                    break;
                }
            }

            PART_ThumbnailView.SelectedIndex = Index;
            PART_ThumbnailView.ScrollIntoView(PART_ThumbnailView.Items[Index]);

            contextMenu.IsOpen = true;
        }

        private void PART_ReflowTextListBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            PART_ReflowTextListBox.Focus();
        }

        private void PART_ThumbnailView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            PART_ThumbnailView.Focus();

            if (e.OriginalSource is DependencyObject)
            {
                FrameworkElement frameworkElement = FindSlideItem(e.OriginalSource as DependencyObject);
                if (frameworkElement != null)
                {
                    CurrentSlide = frameworkElement.DataContext as RVDisplaySlide;
                    RVLayoutViewModel.GetLayoutViewModel().SelectedSlide = CurrentSlide;
                    RVEditorLayoutViewModel.GetInstance().SelectedSlide = CurrentSlide;
                }
                e.Handled = true;
            }
            else
            {
#if DEBUG
                System.Diagnostics.Debugger.Break();
#endif
            }
        }

        private void PART_ThumbnailView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void ShowTransition_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide selectedSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                //Use a Window to encapsulate the Switchboard.
                Window win = new Window();
                win.KeyDown += win_KeyDown;
                win.Deactivated += win_Deactivated;
                win.WindowStyle = WindowStyle.None;
                win.AllowsTransparency = true;
                win.Background = Brushes.Transparent;
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                win.SizeToContent = System.Windows.SizeToContent.Height;

                RVTransitionControlViewModel transitionViewModel = new RVTransitionControlViewModel();
                if (DataContext is RVLayoutViewModel)
                {
                    transitionViewModel.TransitionData = selectedSlide.TransitionData;
                }
                win.DataContext = transitionViewModel;

                //Show the Switchboard Window.
                RVTransitionControl transitionControl = new RVTransitionControl();
                transitionControl.IsVisibleChanged += transitionControl_IsVisibleChanged;
                win.Content = transitionControl;
                win.Show();
            }
        }

        void win_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                (sender as Window).Visibility = System.Windows.Visibility.Collapsed;
                e.Handled = true;
            }
        }

        void win_Deactivated(object sender, EventArgs e)
        {
            Window win = sender as Window;
            win.Visibility = System.Windows.Visibility.Collapsed;
            if (win.Owner != null)
                win.Owner.Focus();
        }

        void transitionControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue)
            {
                UserControl usc = sender as UserControl;
                usc.IsVisibleChanged -= transitionControl_IsVisibleChanged;

                Window win = (usc.Parent as Window);
                win.KeyDown -= win_KeyDown;
                win.Deactivated -= win_Deactivated;
                win.Close();
            }
        }

        private void HotKey_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVHotKeyDialog rvHKD = new RVHotKeyDialog();
                rvHKD.DataContext = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                rvHKD.ShowDialog();
            }
        }

        private void GoToNextCue_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide selectedSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                RVGoToNextTimer.ShowDialog(selectedSlide);
            }
        }

        #region NEW Editor Commands

        // Slide Commands

        private void ApplyReflowSlideTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVTemplate selectedTemplate = e.Parameter as RVTemplate;

            RVBackgroundWorker worker = new RVBackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(ApplyAllWorker_DoWork);
            worker.WorkerData.Add(selectedTemplate);

            worker.RunWorkerAsync();
        }

        void ApplyAllWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker backgroundWorker = sender as RVBackgroundWorker;
            if (backgroundWorker != null)
            {
                // Get the params passed to this thread.
                RVTemplate selectedTemplate = backgroundWorker.WorkerData[0] as RVTemplate;

                if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
                {
                    RVUndoRedoManager.StartNestedActionRecord("ApplyTemplate");
                    var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                    var session = System.Threading.Thread.CurrentPrincipal as IRVSession;
                    session.MainDispatcher.Invoke(new Action(() =>
                    {
                        slide.ApplyTemplate(selectedTemplate);
                    }), System.Windows.Threading.DispatcherPriority.Background);
                    RVUndoRedoManager.StopNestedActionRecord("ApplyTemplate");
                }
            }
        }

        private void AddClearAllActionCue_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVActionControlCue clearCue = new RVActionControlCue(RVCueAction.RVClearAllCue);
                slide.Add(clearCue, false);
            }
        }

        private void AddClearActionCueAudio_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVActionControlCue clearCue = new RVActionControlCue(RVCueAction.RVClearAudioCue);
                slide.Add(clearCue, false);
            }
        }

        private void AddClearActionCueBackground_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVActionControlCue clearCue = new RVActionControlCue(RVCueAction.RVClearBackgroundCue);
                slide.Add(clearCue, false);
            }
        }

        private void AddClearActionCueLiveVideo_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVActionControlCue clearCue = new RVActionControlCue(RVCueAction.RVClearLiveBackgroundCue);
                slide.Add(clearCue, false);
            }
        }

        private void AddClearActionCueProps_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVActionControlCue clearCue = new RVActionControlCue(RVCueAction.RVClearPropsCue);
                slide.Add(clearCue, false);
            }
        }

        // Add Cue Commands

        private void AddMultiScreenCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVMultiScreenCue cue = new RVMultiScreenCue();
                slide.Add(cue, false);
                // Now launch the editor to allow modification.
                EditCue(slide, cue);
            }
        }

        private static void SetStageDisplayCueSettings(RVStageDisplayCue stageDisplayCue, int layoutIndex)
        {
            RVStageDisplaySettings layoutTemplate = RVStageDisplayDocument.GetInstance().LayoutTemplates[layoutIndex];
            stageDisplayCue.LayoutUuid = layoutTemplate.ID;
            stageDisplayCue.LayoutName = layoutTemplate.LayoutName;
            stageDisplayCue.LayoutIndex = layoutIndex;
        }

        private void AddStageDisplayCueFromReflowEditorCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVDisplaySlide currentSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
            if (currentSlide != null)
            {
                // Get the stage display document for the current presentation.
                RVStageDisplayDocument stageDisplayDoc = RVStageDisplayDocument.GetInstance();
                int layoutIndex = stageDisplayDoc.LayoutTemplates.IndexOf(e.Parameter as RVStageDisplaySettings);

                if (layoutIndex >= 0)
                {
                    RVStageDisplayCue stageDisplayCue = new RVStageDisplayCue(layoutIndex);

                    // Set the stage display cue's layout data.
                    SetStageDisplayCueSettings(stageDisplayCue, layoutIndex);

                    // Check if we currently have a slide with a stage display cue on it.
                    RVStageDisplayCue existingStageDisplayCue =
                        currentSlide.Cues.Where(x => x is RVStageDisplayCue).FirstOrDefault() as RVStageDisplayCue;

                    if (existingStageDisplayCue != null)
                    {
                        // Check if the user is reapplying the exact same layout.
                        if (existingStageDisplayCue.ActionType == RVCueAction.RVStageDisplayCue &&
                            existingStageDisplayCue.LayoutUuid == stageDisplayCue.LayoutUuid)
                        {
                            // Nothing to do here folks.
                            return;
                        }
                        // Replace the stage display cue with the one that was selected.
                        currentSlide.Remove(existingStageDisplayCue);
                        currentSlide.Add(stageDisplayCue, false);
                    }
                    else
                    {
                        currentSlide.Add(stageDisplayCue, false);
                    }
                }
            }
        }

        private void AddCountdownTimerCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVTimerCue cue = new RVTimerCue();
                slide.Add(cue, false);
            }
        }

        private void AddCommunicationCue_Click(object sender, RoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                RVCommunicationCue cue = new RVCommunicationCue();
                slide.Add(cue, false);

                EditCue(slide, cue);
            }
        }

        private void SwitchCuePaletteCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVCuePaletteUserControl cuePalette = RVCuePaletteUserControl.GetInstance();
            ElementHost.EnableModelessKeyboardInterop(cuePalette);

            if (RVApplicationCommands.SwitchCuePaletteCommand.CommandState == true)
            {
                RVApplicationCommands.SwitchCuePaletteCommand.CommandState = false;
                cuePalette.Close();
            }
            else
            {
                RVApplicationCommands.SwitchCuePaletteCommand.CommandState = true;
                cuePalette.Show();
            }
        }

        // Add Cue Commands

        private void AddMediaCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
             RVDisplaySlide currentSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
            if (currentSlide != null)
            {
                RVOpenFileDialog openFileDialog = new RVOpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.FilterType = RVFilterType.Media;
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RVMediaCue mediaCue = new RVMediaCue(openFileDialog.FileName);
                    currentSlide.Add(mediaCue, false);
                }
            }
        }

        private void ShowCueProperties_Click(object sender, RoutedEventArgs e)
        {
            if(RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (slide.BackgroundMediaCue != null)
                {
                    RVCueInspector cueEditor = RVCueInspector.GetCueInspector();
                    cueEditor.SetMediaCues(slide.BackgroundMediaCue);
                    cueEditor.ShowCueInspector();
                }
            }
        }

        private void SetMediaCueBehaviorCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
           // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                // within each selected slide, set it's media cue behavior.
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (slide != null && slide.BackgroundMediaCue != null)
                {
                    switch (e.Parameter as string)
                    {
                        case "Background":
                            slide.BackgroundMediaCue.PlaybackBehavior = RVMediaPlaylistItemType.Background;
                            break;
                        case "Foreground":
                            slide.BackgroundMediaCue.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void EditCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Validate that we have a valid cue to work with.
            RVCue cue = e.Parameter as RVCue;
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (cue != null && slide != null)
                {
                    EditCue(slide, cue);
                }
            }
        }

        private void ConvertToSlideItemCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if(RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (slide.BackgroundMediaCue != null && slide != null && slide.Presentation != null)
                {
                    string fileName = slide.BackgroundMediaCue.Description.FileName;
                    switch (slide.BackgroundMediaCue.MediaType)
                    {
                        case RVDisplayElementType.Image:
                            RVImage image = new RVImage();
                            image.FilePath = fileName;
                            image.Position.X = 0;
                            image.Position.Y = 0;
                            image.Position.Height = slide.Presentation.Height;
                            image.Position.Width = slide.Presentation.Width;
                            image.ScaleType = RVScaleBehavior.ScaleToFill;
                            slide.Add(image);
                            break;
                        case RVDisplayElementType.Video:
                            RVVideo video = new RVVideo();
                            video.FilePath = fileName;
                            video.Position.X = 0;
                            video.Position.Y = 0;
                            video.Position.Height = slide.Presentation.Height;
                            video.Position.Width = slide.Presentation.Width;
                            video.ScaleType = RVScaleBehavior.ScaleToFill;
                            slide.Add(video);
                            break;
                        default:
                            break;
                    }
                    // Remove the cue and clear the media cue.
                    slide.BackgroundMediaCue = null;
                }
            }
        }

        private void RemoveCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Validate that we have a valid cue to work with.
            RVCue cue = e.Parameter as RVCue;
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (cue != null && slide != null)
                {
                    slide.Cues.Remove(cue);
                }
            }
        }

        private void RemoveAllCuesCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
           // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                slide.RemoveAllCues();
            }
        }

        private void RemoveMediaCueCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
           // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                if (slide != null && slide.BackgroundMediaCue != null)
                {
                    slide.BackgroundMediaCue = null;
                }
            }
        }

        #region ColorLabel Menu Item Commands

        private void ChangeGroupLabelCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
           // Validate that we have selected slides in the slide editor.
             if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
                if (slide != null)
                {
                    RVUndoRedoManager.StartNestedActionRecord("Change Group Label");
                    RVColoredLabel label = e.Parameter as RVColoredLabel;
                    label = RVSerializer<RVColoredLabel>.CloneProObject(label);
                    if (label != null)
                    {
                        // Set the hotKey
                        if (label.HotKeyValue != null)
                        {
                            slide.GroupHotKey = label.HotKeyValue.FirstOrDefault();
                        }
                        else
                        {
                            slide.GroupHotKey = null;
                        }
                    }
                    else
                    {
                        slide.GroupHotKey = null;
                        label = RVSlideGroup.GetDefaultLabel();
                    }

                    // Now recreate the group
                    if (slide.IsGroupAnchor)
                    {
                        // Just need to change the label
                        slide.ParentGroup.Label = label;
                    }
                    else
                    {
                        RVLayoutViewModel.GetLayoutViewModel().ActivePresentation.CreateNewGroup(label, slide);
                    }
                    RVLayoutViewModel.GetLayoutViewModel().ActivePresentationView.Update();
                    System.Windows.Data.BindingOperations.ClearBinding(PART_ThumbnailView, System.Windows.Controls.ItemsControl.ItemsSourceProperty);
                    System.Windows.Data.BindingOperations.SetBinding(PART_ThumbnailView, System.Windows.Controls.ItemsControl.ItemsSourceProperty,
                        new System.Windows.Data.Binding("ActivePresentation.Slides"));

                    RVUndoRedoManager.StopNestedActionRecord("Change Group Label");
                }
            }
        }

        private void SetNewGroupLabelCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
             if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                RVNewGroupLabel.ShowDialog(slide);
                RVLayoutViewModel.GetLayoutViewModel().ActivePresentationView.Update();
            }
        }

        private void ChangeGroupColorCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
          // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                RVSlideGroup group = slide.ParentGroup;
                RVNamedColor color = e.Parameter as RVNamedColor;
                Color selectedColor = Colors.Transparent;
                if (color != null)
                {
                    selectedColor = color.Color;
                }

                RVUndoRedoManager.StartNestedActionRecord("Change Group Color");
                group.Label.LabelColor = selectedColor;
                RVUndoRedoManager.StopNestedActionRecord("Change Group Color");
            }
        }

        private void SetNewGroupColorCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
             if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                ColorPickerWindow colorPicker = ColorPickerWindow.GetInstance();
                CurrentSlide = slide;
                colorPicker.SelectedColorChanged -= OnSelectedSlideColorChanged;
                colorPicker.SelectedColorChanged -= OnSelectedColorChanged;
                colorPicker.SelectedColorChanged += OnSelectedColorChanged;
                RVWindow.SetupOwnerToMainWindow(colorPicker);
                colorPicker.SelectedColor = slide.ParentGroup.Label.LabelColor;
                colorPicker.ShowColorpickerWindow();
            }
        }

        void OnSelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            CurrentSlide.ParentGroup.Label.LabelColor = e.NewValue;
        }

        private void UngroupCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                if (slide.IsGroupAnchor)
                {
                    RVSlideGroup group = slide.ParentGroup;
                    RVLayoutViewModel.GetLayoutViewModel().ActivePresentation.Ungroup(group);
                }
                RVLayoutViewModel.GetLayoutViewModel().ActivePresentationView.Update();
            }
        }

        private void ChangeSlideLabelCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVColoredLabel label = e.Parameter as RVColoredLabel;
            RVUndoRedoManager.StartNestedActionRecord("Label");
            // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                if (label != null)
                {
                    // This needs to be cloned since many slides will get set to the exact same color object to reduce memory impact.
                    RVLayoutViewModel.GetLayoutViewModel().SelectedSlide.Label = RVSerializer<RVColoredLabel>.CloneProObject(label);
                }
                else
                {
                    RVLayoutViewModel.GetLayoutViewModel().SelectedSlide.Label = null;
                }
            }
            RVUndoRedoManager.StopNestedActionRecord("Label");
        }

        private void SetNewSlideLabelCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                RVNewSlideLabel.ShowDialog(slide);
            }
        }

        private void ChangeSlideColorCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Validate that we have selected slides in the slide editor.
             if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                if (slide != null)
                {
                    RVNamedColor color = e.Parameter as RVNamedColor;
                    Color selectedColor = Colors.Transparent;
                    if (color != null)
                    {
                        selectedColor = color.Color;
                    }

                    RVUndoRedoManager.StartNestedActionRecord("Apply Color");
                    if (slide.Label == null)
                    {
                        slide.Label = new RVColoredLabel(string.Empty, selectedColor);
                    }
                    else
                    {
                        slide.Label = new RVColoredLabel(slide.Label.Label, selectedColor);
                    }

                    RVUndoRedoManager.StopNestedActionRecord("Apply Color");
                }
            }
        }

        private void SetNewSlideColorCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ColorPickerWindow colorPicker = ColorPickerWindow.GetInstance();
            colorPicker.SelectedColorChanged -= OnSelectedColorChanged;
            colorPicker.SelectedColorChanged -= OnSelectedSlideColorChanged;
            colorPicker.SelectedColorChanged += OnSelectedSlideColorChanged;
            RVWindow.SetupOwnerToMainWindow(colorPicker);
            colorPicker.ShowColorpickerWindow();
        }

        void OnSelectedSlideColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            // Validate that we have selected slides in the slide editor.
            if (RVLayoutViewModel.GetLayoutViewModel() != null && RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                var slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

                if (slide != null)
                {
                    Color selectedColor = e.NewValue;

                    RVUndoRedoManager.StartNestedActionRecord("Apply Color");
                    if (slide.Label == null)
                    {
                        slide.Label = new RVColoredLabel(string.Empty, selectedColor);
                    }
                    else
                    {
                        slide.Label = new RVColoredLabel(slide.Label.Label, selectedColor);
                    }

                    RVUndoRedoManager.StopNestedActionRecord("Apply Color");
                }
            }
        }

        #endregion

        // Slide Copy/Cut/Paste Commands
        private void ReflowSlideCopy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();
            editorViewModel.SelectedSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

            // Update the Selected Slides list
            if (_selectedSlides != null)
            {
                _selectedSlides.Clear();
            }

            _selectedSlides.Add(RVLayoutViewModel.GetLayoutViewModel().SelectedSlide);
            editorViewModel.SetSelectedSlides(SelectedSlides);

            if (editorViewModel != null && editorViewModel.SelectedSlides != null)
            {
                editorViewModel.SlidesClipboard = new List<RVDisplaySlide>();

                SortedDictionary<int, RVDisplaySlide> selectedSlides = new SortedDictionary<int, RVDisplaySlide>();
                // Iterate through the selection to get an ordered list of the selected slides
                foreach (RVDisplaySlide slide in editorViewModel.SelectedSlides)
                {
                    if (!selectedSlides.ContainsKey(slide.SlideNumber))
                    {
                        selectedSlides.Add(slide.SlideNumber, slide);
                    }
                }

                // Now iterate through the options in order.
                foreach (RVDisplaySlide slide in selectedSlides.Values)
                {
                    RVDisplaySlide newSlide = slide.Clone() as RVDisplaySlide;
                    editorViewModel.SlidesClipboard.Add(newSlide);
                }

                this.Focus();
            }
        }

        private void ReflowSlideCut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();
            editorViewModel.SelectedSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;

            // Update the Selected Slides list
            if (_selectedSlides != null)
            {
                _selectedSlides.Clear();
            }

            if (RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                _selectedSlides.Add(RVLayoutViewModel.GetLayoutViewModel().SelectedSlide);
            }
            editorViewModel.SetSelectedSlides(SelectedSlides);

            if (editorViewModel != null)
            {
                List<RVDisplaySlide> slidesToRemove = new List<RVDisplaySlide>();
                editorViewModel.SlidesClipboard = new List<RVDisplaySlide>();

                // Iterate through the selection to get an ordered list of the selected slides
                foreach (RVDisplaySlide slide in editorViewModel.SelectedSlides)
                {
                    if (slide != null)
                    {
                        slidesToRemove.Add(slide);
                        RVDisplaySlide newSlide = slide.Clone() as RVDisplaySlide;
                        if (newSlide != null)
                        {
                            newSlide.ID = Guid.NewGuid();
                            newSlide.HotKey = null;
                            newSlide.PostLoadProcessing();
                        }
                        editorViewModel.SlidesClipboard.Add(newSlide);
                    }
                }

                // Remove the selected slides
                IRVPresentation presentation = GetCurrentPresentation();
                if (presentation != null)
                {
                    presentation.RemoveSlides(slidesToRemove);
                }
            }
        }

        private void ReflowSlidePaste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();
            RVDisplaySlide slide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide; 
          
            if (editorViewModel != null && editorViewModel.SlidesClipboard != null && editorViewModel.SlidesClipboard.Count > 0)
            {
                IRVPresentation presentation = GetCurrentPresentation();

                if (presentation != null)
                {
                    // create the new ones first.
                    List<IRVDisplaySlide> slidesToPaste = new List<IRVDisplaySlide>();
                    foreach (RVDisplaySlide item in editorViewModel.SlidesClipboard)
                    {
                        RVDisplaySlide copiedSlide = item.Clone() as RVDisplaySlide;

                        if (copiedSlide != null)
                        {
                            copiedSlide.ID = Guid.NewGuid();
                            copiedSlide.HotKey = null;
                            copiedSlide.PostLoadProcessing();
                            slidesToPaste.Add(copiedSlide);
                        }
                    }
                    // If we're setting slides to a blank item, we need to create whole new groups.
                    if (editorViewModel.SelectedSlide == null)
                    {
                        // This means our clipboard is a new group.
                        RVSlideGroup group = PrepareGroupForCopiedSlide(slidesToPaste.FirstOrDefault());
                        // Add the group to the beginning of the presentation.
                        presentation.InsertSlideGroup(-1, group);
                        // Now to this group, add the slides from the copied group.
                        group.AddSlidesRanges(slidesToPaste);
                    }
                    else
                    {
                        // Get the last selected slide, so we can add/insert this one at the end of the selection.
                        RVDisplaySlide nextSlide = null;
                        if (SelectedSlides.Count() > 1)
                        {
                            //Use the last selected slide in the list.
                            nextSlide = SelectedSlides[SelectedSlides.Count - 1];
                        }
                        else
                        {
                            nextSlide = slide;
                        }

                        if (nextSlide != null)
                        {
                            // if we're selecting the last slide of the group, we need to create a new group.
                            RVSlideGroup currentGroup = nextSlide.ParentGroup;
                            if (currentGroup.Slides.IndexOf(nextSlide) == currentGroup.Slides.Count - 1)
                            {
                                // This means our clipboard is a new group.
                                RVSlideGroup group = PrepareGroupForCopiedSlide(slidesToPaste.FirstOrDefault());
                                presentation.InsertSlideGroup(nextSlide.ParentGroup.Index + 1, group);
                                // Now to this group, add the slides from the copied group.
                                group.AddSlidesRanges(slidesToPaste);
                            }
                            else
                            {
                                // set the items to not be anchors.
                                slidesToPaste.ForEach(item =>
                                {
                                    item.IsGroupAnchor = false;
                                });

                                presentation.InsertRange(nextSlide, slidesToPaste);
                            }
                        }
                    }
                }
                this.Focus();
            }
        }

        private IRVPresentation GetCurrentPresentation()
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();
            IRVPresentation presentation = null;
            RVPresentationPlaylistItem playlistItem = this.DataContext as RVPresentationPlaylistItem;
            if (playlistItem != null)
            {
                presentation = playlistItem.PresentationDocumentItem;
            }
            else
            {
                presentation = editorViewModel.ActivePresentation;
            }

            return presentation;
        }

        private static RVSlideGroup PrepareGroupForCopiedSlide(IRVDisplaySlide firstSlide)
        {
            RVSlideGroup group = new RVSlideGroup();

            // Use the same color as the currently hilited thing.
            if (firstSlide.ParentGroup != null && firstSlide.ParentGroup.Label != null)
            {
                group.Label.LabelColor = firstSlide.ParentGroup.Label.LabelColor;
                // If it's an anchor, we can apply the label too.
                if (firstSlide.IsGroupAnchor)
                {
                    group.Label.Label = firstSlide.ParentGroup.Label.Label;
                }
            }

            // if this is not an anchor item, we need to copy the label of the first item.
            if (!firstSlide.IsGroupAnchor && firstSlide.Label != null)
            {
                group.Label.Label = firstSlide.Label.Label;
            }

            return group;
        }

        private void DeleteSlideCommandFromReflowEditor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            DeleteItem(false);
            e.Handled = true;
        }

        internal void DeleteItem(bool bConfirm)
        {
            RVEditorLayoutViewModel editorViewModel = RVEditorLayoutViewModel.GetInstance();

            if (RVLayoutViewModel.GetLayoutViewModel().SelectedSlide != null)
            {
                editorViewModel.SelectedSlide = RVLayoutViewModel.GetLayoutViewModel().SelectedSlide;
            }

            // Update the Selected Slides list
            if (_selectedSlides != null)
            {
                _selectedSlides.Clear();
            }

            if (editorViewModel.SelectedSlide != null)
            {
                _selectedSlides.Add(editorViewModel.SelectedSlide);
            }

            editorViewModel.SetSelectedSlides(SelectedSlides);

            if (SelectedSlides != null && SelectedSlides.Count > 0 &&
                editorViewModel != null && editorViewModel.ActivePresentation != null &&
                editorViewModel.ActivePresentation.IsEditable && editorViewModel.ActivePresentation.Slides != null)
            {
                bool bDeleteSelectedSlides = true;
                // Ask for confirmation unless the ctrl key is depressed.
                if ((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                {
                    if (bConfirm && RVMessageBox.Show(RVSlideEditorResources.MESSAGE_DELETE_SLIDE_CONFIRMATION, RVMessageButtons.OKCancel) == RVDialogResults.Cancel)
                    {
                        bDeleteSelectedSlides = false;
                    }
                }

                if (bDeleteSelectedSlides)
                {
                    // Create a copy of the selected slides collection before we remove slides because our collection will be updated as a result of the slide removal
                    List<RVDisplaySlide> items = new List<RVDisplaySlide>(SelectedSlides);

                    // Before we remove them we need to sort the collection so that the slide
                    // numbers are ordered properly in ascending order.
                    _selectedSlides.Sort(SortDisplaySlideBySlideNumber);

                    // Cache the slidenumber of the first deleted slide so that we can
                    // set to the currently selected slide after removal to be one less
                    // than the first deleted slide (only if it is still valid).
                    int nextSlideSelectionNumber = -1;
                    if (items.Count > 0)
                    {
                        if (!SelectedSlides[0].IsOrphan) { nextSlideSelectionNumber = SelectedSlides[0].SlideNumber - 1; }
                    }

                    // Remove the selected slides
                    IRVPresentation presentation = GetCurrentPresentation();
                    if (presentation != null)
                    {
                        presentation.RemoveSlides(items);
                    }

                    // Clear our list of selected slides
                    if (SelectedSlides != null)
                    {
                        ClearSelectedSlides();
                    }

                    // set the selected slide to "next" after the delete
                    if (editorViewModel.ActivePresentation.Slides.Count > 0
                        && nextSlideSelectionNumber >= 0
                        && editorViewModel.Mode != ViewMode.SlideGrid)
                    {
                        int selectionIndex = 0;
                        // If the number is less than the total slide count, 
                        if (nextSlideSelectionNumber <= editorViewModel.ActivePresentation.Slides.Count)
                        {
                            // If the number is 0, leave at 0.   Otherwise, subtract 1 to get to the actual index.
                            if (nextSlideSelectionNumber != 0)
                            {
                                selectionIndex = nextSlideSelectionNumber - 1;
                            }
                        }
                        else
                        {
                            // It's greater than the total number of slides, so select the last one that remains.
                            selectionIndex = editorViewModel.ActivePresentation.Slides.Count - 1;
                        }

                        RVLayoutViewModel.GetLayoutViewModel().SelectedSlide = editorViewModel.ActivePresentation.Slides[selectionIndex] as RVDisplaySlide;
                    }
                }
            }
        }

        private static int SortDisplaySlideBySlideNumber(RVDisplaySlide displaySlide1, RVDisplaySlide displaySlide2)
        {
            int result = 1;
            if ((displaySlide1 != null && displaySlide2 != null) && (displaySlide1.SlideNumber < displaySlide2.SlideNumber))
            {
                result = -1;
            }

            return result;
        }

        internal void ClearSelectedSlides()
        {
            _selectedSlides.Clear();
        }
        #endregion

        public void EditCue(RVDisplaySlide slide, RVCue cue)
        {
            RVSlideViewer.EditCue(slide, cue, this, PART_ThumbnailView, ref _cueEditor);
        }

    }
}
