using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.SlideEditor.ViewModel;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The editor area of the older main window (its EditorControl): the slide editor, and over it the
    /// resource center with the web browser, tutorials, resources and online store pages. It also
    /// steps the active presentation's slides for the window's next/previous/by-index commands.
    /// The resource center's pages come from the maker's web services, which are not available: its
    /// browsers open empty.
    /// </summary>
    public class RVEditorLayout : UserControl
    {
        public static readonly RoutedCommand CloseResourceCenterCommand = new RoutedCommand();

        private readonly ContentControl _editor = new ContentControl();
        private readonly TabControl _resourceCenter = new TabControl { Visibility = Visibility.Collapsed };
        private readonly WebBrowser _webBrowser = new WebBrowser();
        private readonly WebBrowser _tutorialsBrowser = new WebBrowser();
        private readonly WebBrowser _resourcesBrowser = new WebBrowser();
        private readonly WebBrowser _storeBrowser = new WebBrowser();

        public RVEditorLayout()
        {
            _resourceCenter.Items.Add(new TabItem { Header = "Web", Content = _webBrowser });
            _resourceCenter.Items.Add(new TabItem { Header = "Tutorials", Content = _tutorialsBrowser });
            _resourceCenter.Items.Add(new TabItem { Header = "Resources", Content = _resourcesBrowser });
            _resourceCenter.Items.Add(new TabItem { Header = "Store", Content = _storeBrowser });

            Grid root = new Grid();
            root.Children.Add(_editor);
            root.Children.Add(_resourceCenter);
            Content = root;

            CommandBindings.Add(new CommandBinding(CloseResourceCenterCommand, ExecutedCloseResourceCenterCommand));
        }

        /// <summary>The slide editor shown when the resource center is closed.</summary>
        public object Editor
        {
            get { return _editor.Content; }
            set { _editor.Content = value; }
        }

        private static RVEditorLayoutViewModel EditorVM
        {
            get { return RVEditorLayoutViewModel.GetInstance(); }
        }

        /// <summary>Position of the active slide in the active presentation; -1 when none is active.</summary>
        private static int ActiveSlideIndex(IRVPresentation presentation)
        {
            return EditorVM.ActiveSlide == null ? -1 : presentation.Slides.IndexOf(EditorVM.ActiveSlide);
        }

        public void CanTriggerNextSlideExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            IRVPresentation presentation = EditorVM.ActivePresentation;
            e.CanExecute = presentation != null && ActiveSlideIndex(presentation) + 1 < presentation.Slides.Count;
        }

        public void TriggerNextSlideExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            IRVPresentation presentation = EditorVM.ActivePresentation;
            if (presentation == null)
                return;
            int next = ActiveSlideIndex(presentation) + 1;
            if (next < presentation.Slides.Count)
                EditorVM.ActiveSlide = presentation.Slides[next];
        }

        public void CanTriggerPreviousSlideExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            IRVPresentation presentation = EditorVM.ActivePresentation;
            e.CanExecute = presentation != null && ActiveSlideIndex(presentation) > 0;
        }

        public void TriggerPreviousSlideExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            IRVPresentation presentation = EditorVM.ActivePresentation;
            if (presentation == null)
                return;
            int previous = ActiveSlideIndex(presentation) - 1;
            if (previous >= 0)
                EditorVM.ActiveSlide = presentation.Slides[previous];
        }

        /// <summary>
        /// The parameter is the slide's position (a number or its text); one outside the presentation
        /// does nothing.
        /// </summary>
        public void TriggerSlideByIndexExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            IRVPresentation presentation = EditorVM.ActivePresentation;
            int index;
            if (presentation == null || e.Parameter == null || !int.TryParse(e.Parameter.ToString(), out index))
                return;
            if (index >= 0 && index < presentation.Slides.Count)
                EditorVM.ActiveSlide = presentation.Slides[index];
        }

        public void SwitchWebBrowserCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ShowResourceCenter(_webBrowser);
        }

        public void SwitchTutorialsCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ShowResourceCenter(_tutorialsBrowser);
        }

        public void SwitchResourcesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ShowResourceCenter(_resourcesBrowser);
        }

        public void SwitchOnlineStoreCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ShowResourceCenter(_storeBrowser);
        }

        public void OpenOnlineStoreCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ShowResourceCenter(_storeBrowser);
        }

        public void ExecutedCloseResourceCenterCommand(object sender, ExecutedRoutedEventArgs e)
        {
            _resourceCenter.Visibility = Visibility.Collapsed;
        }

        /// <summary>Stops the web browser page when the program quits.</summary>
        public void WebShutdown()
        {
            _webBrowser.Navigate("about:blank");
        }

        /// <summary>Stops the store page when the program quits.</summary>
        public void StoreShutdown()
        {
            _storeBrowser.Navigate("about:blank");
        }

        private void ShowResourceCenter(WebBrowser page)
        {
            foreach (TabItem tab in _resourceCenter.Items)
            {
                if (tab.Content == page)
                    _resourceCenter.SelectedItem = tab;
            }
            _resourceCenter.Visibility = Visibility.Visible;
        }
    }
}
