/*
 * Implements a WPF button that links one PDF or picture file as a chord chart and shows its state
 * as an icon. Any mouse press opens the context menu, whose commands add, change, remove or locate
 * the file; add and change both go through a file dialog and SetSelectedPath. A multi-page PDF
 * opens a page selector, and its reply sets SelectedPath later. Each change to SelectedPath
 * re-attaches a file watcher, whose AccessibilityChanged events keep _isValidChordChart current.
 * SetFileIcon renders the path and that flag, and OnApplyTemplate must run first to supply the
 * Image.
 */
#region using declarations

using System;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using ProPresenter.BO.Common;
using System.IO;
using ProPresenter.UI.Common;
using System.Windows.Forms;
using System.Windows.Media
    ;
using ProPresenter.BO.Common.Preferences;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Media.Imaging;

#endregion

namespace ProPresenter.UI.Tools
{
    public class RVChordChartButton : RVButton
    {
        #region constants

        /// <summary>
        /// Name of the Image the control template must contain; without it no icon is ever drawn.
        /// </summary>
        private const string IconName = "PART_FileIcon";

        #endregion


        #region private members

        /// <summary>
        /// Watcher for the current file, or null when SelectedPath names no existing file.
        /// </summary>
        private RVFileSystemWatcher _stateTracker;
        /// <summary>
        /// True while the selected file exists; File.Exists sets it when the path changes, and
        /// later watcher events update it.
        /// </summary>
        private bool _isValidChordChart = false;
        /// <summary>
        /// Created on first use and kept, so later dialogs reuse it.
        /// </summary>
        private RVOpenFileDialog _selectFileDialog;

        #endregion

        #region properties

        /// <summary>
        /// Null until OnApplyTemplate finds the template part.
        /// </summary>
        private Image FileIcon { get; set; }

        #endregion


        #region routed events declaration

        #endregion

        #region dependency properties declaration

        /// <summary>
        /// Defaults to an empty string, so "no chart" is empty rather than null unless a caller
        /// sets null.
        /// </summary>
        public static readonly DependencyProperty SelectedPathProperty =
            DependencyProperty.Register("SelectedPath", typeof(string), typeof(RVChordChartButton),
            new PropertyMetadata(string.Empty, new PropertyChangedCallback(OnSelectedPathChanged)));

        public string SelectedPath
        {
            get { return (string)GetValue(SelectedPathProperty); }
            set { SetValue(SelectedPathProperty, value); }
        }

        /// <summary>
        /// The callback is registered only for this type, so d is always this control; it rebuilds
        /// the watcher and icon for the new path.
        /// </summary>
        private static void OnSelectedPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var control = d as RVChordChartButton;
            control.AddWatcherToChordChart();
        }

        #endregion


        #region events

        #endregion

        #region delegates

        #endregion

        #region commands declaration

        public static RoutedCommand FindTargetMediaFileCommand = new RoutedCommand();
        public static RoutedCommand AddChordChartCommand = new RoutedCommand();
        public static RoutedCommand ChangeChordChartCommand = new RoutedCommand();
        public static RoutedCommand RemoveChordChartCommand = new RoutedCommand();

        #endregion

        #region constructors

        /// <summary>
        /// Points the default style key at this type so the theme style, and with it the template
        /// holding PART_FileIcon, is applied.
        /// </summary>
        static RVChordChartButton()
        {
            Type type = typeof(RVChordChartButton);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        /// <summary>
        /// Page count of the last PDF chosen; starts at 1 and is only compared in SetSelectedPath.
        /// </summary>
        private int _totalPageCount = 1;

        public RVChordChartButton()
        {
            // Setup command bindings
            CommandBindings.Add(new CommandBinding(FindTargetMediaFileCommand, FindTargetChordChart, FindTarget_CanExecute));
            CommandBindings.Add(new CommandBinding(AddChordChartCommand, AddChordChart_Execute, AddChordChart_CanExecute));
            CommandBindings.Add(new CommandBinding(ChangeChordChartCommand, ChangeChordChart_Execute, ChangeChordChart_CanExecute));
            CommandBindings.Add(new CommandBinding(RemoveChordChartCommand, RemoveChordChart_Execute, RemoveChordChart_CanExecute));
        }

        #endregion

        #region overrides

        /// <summary>
        /// The icon is set here as well, because a path assigned before the template existed had no
        /// Image to draw on.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            FileIcon = GetTemplateChild(IconName) as Image;

            SetFileIcon();
        }

        /// <summary>
        /// Any mouse button press opens the context menu at the pointer instead of waiting for a
        /// click.
        /// </summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);

            this.Focus();
            this.ContextMenu.PlacementTarget = this;
            this.ContextMenu.Placement = PlacementMode.MousePoint;
            this.ContextMenu.IsOpen = true;
        }

        #endregion

        #region event handlers

        #endregion

        #region public methods

        #endregion

        #region private methods

        private void OpenFileSelector()
        {
            if (_selectFileDialog == null)
            {
                _selectFileDialog = new RVOpenFileDialog();
            }

            // Settings are applied again on each call, so a reused dialog always allows one
            // PDF-filtered file.
            _selectFileDialog.Multiselect = false;
            _selectFileDialog.FilterType = RVFilterType.PDF;
            _selectFileDialog.FilterIndex = 1;
            _selectFileDialog.RestoreDirectory = true;

            var result = _selectFileDialog.ShowDialog();
            // A cancelled dialog leaves the current path untouched.
            if (result == System.Windows.Forms.DialogResult.OK && _selectFileDialog.FileNames.Length > 0)
            {
                SetSelectedPath(_selectFileDialog.FileNames[0]);
            }
        }

        private void SetSelectedPath(string path)
        {
            var isPageSelectionRequired = false;

            // For a PDF the page count decides whether the user must pick a page first.
            if (RVFilterString.IsPDFFile(path))
            {
                this._totalPageCount = GetPageCount(path);
                // With 2 or more pages the selector takes over; SelectedPath is set only when it
                // raises SelectedPageChanged, and the steps below are skipped. A count of 0 or 1
                // falls through and uses the file directly.
                if (this._totalPageCount > 1)
                {
                    var pageSelector = new RVPDFPageSelector(path, this._totalPageCount);
                    pageSelector.SelectedPageChanged += pageSelector_SelectedPageChanged;
                    pageSelector.Show();
                    isPageSelectionRequired = true;
                }

            }

            if (!isPageSelectionRequired)
            {
                var preferences = RVPreferencesGeneral.GetInstance();
                // Files whose path ends in ".pdf" and files already under the media repository
                // path are used in place; any other file goes to RVMediaRepositoryManager first.
                if (!path.EndsWith(".pdf") && !path.Contains(preferences.MediaRepositoryPath))
                {
                    var mediaRepositoryManager = new RVMediaRepositoryManager();
                    mediaRepositoryManager.ManageMediaItem(path, false);

                    // If the manager reports a new location, the chart points at that location
                    // rather than the picked file.
                    if (mediaRepositoryManager.IsMediaLocationChanged)
                        SelectedPath = mediaRepositoryManager.MediaRepositoryFilePath;
                    else
                        SelectedPath = path;
                }
                else
                {
                    SelectedPath = path;
                }

                // Called again explicitly because assigning the same path as before raises no
                // change callback.
                AddWatcherToChordChart();
            }
        }

        /// <summary>
        /// Detaches from the old watcher before attaching to the new one, so events from a
        /// previously selected file no longer change this control.
        /// </summary>
        private void AddWatcherToChordChart()
        {
            _isValidChordChart = File.Exists(SelectedPath);
            if (_isValidChordChart)
            {
                if (_stateTracker != null)
                {
                    _stateTracker.AccessibilityChanged -= stateTracker__AccessibilityChanged;
                }

                _stateTracker = RVFileSystemWatcher.GetFileWatcher(SelectedPath);
                _stateTracker.AccessibilityChanged += stateTracker__AccessibilityChanged;
            }
            else
            {
                if (_stateTracker != null)
                {
                    _stateTracker.AccessibilityChanged -= stateTracker__AccessibilityChanged;
                    _stateTracker = null;
                }
            }

            SetFileIcon();
        }

        /// <summary>
        /// Receives the chosen page's path from the selector; other event argument types are
        /// ignored.
        /// </summary>
        private void pageSelector_SelectedPageChanged(object sender, EventArgs e)
        {
            var args = e as SelectedPageChangedEventArgs;
            if (args != null)
            {
                SelectedPath = args.SelectedPath;
            }
        }

        void stateTracker__AccessibilityChanged(bool value)
        {
            // Both the flag and the icon are updated inside RVBOHelper.DispatchIfRequired, because
            // the watcher event may arrive off the control's thread.
            RVBOHelper.DispatchIfRequired(() =>
            {
                _isValidChordChart = value;
                SetFileIcon();
            });
        }

        #endregion


        #region commands related

        /// <summary>
        /// CanExecute is left false, its default, for a null or empty path.
        /// </summary>
        private void FindTarget_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.SelectedPath != null && !this.SelectedPath.Equals(string.Empty))
            {
                e.CanExecute = true;
            }
        }

        private void FindTargetChordChart(object sender, ExecutedRoutedEventArgs e)
        {
            if (!this.SelectedPath.Equals(string.Empty))
            {
                // A file that vanished since it was selected produces a message instead of
                // starting Explorer.
                if (!File.Exists(this.SelectedPath))
                {
                    RVMessageBox.Show(String.Format(ProPresenter.UI.Common.Resources.RVCommonResources.MESSAGE_FILE_DOES_NOT_EXIST, this.SelectedPath), null);
                }
                else
                {
                    // Use ProcessStartInfo class
                    var startInfo = new ProcessStartInfo()
                    {
                        FileName = "explorer.exe",
                        WindowStyle = ProcessWindowStyle.Normal
                    };

                    // Explorer's "/select," switch opens the containing folder with the file
                    // highlighted; quotes keep paths with spaces in one argument.
                    var stringBuilder = new System.Text.StringBuilder();
                    stringBuilder.Append("/select,");
                    stringBuilder.Append("\"" + this.SelectedPath + "\"");
                    startInfo.Arguments = stringBuilder.ToString();
                    Process.Start(startInfo);
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Add is offered only while no chart is set; Change and Remove need a path, so Add is
        /// never enabled together with them.
        /// </summary>
        private void AddChordChart_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            bool canExecute = true;
            if (!string.IsNullOrEmpty(this.SelectedPath))
            {
                canExecute = false;
            }

            e.CanExecute = canExecute;
        }

        private void AddChordChart_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            OpenFileSelector();
            e.Handled = true;
        }

        private void ChangeChordChart_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.SelectedPath))
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Change uses the same dialog as Add; cancelling it keeps the current chart.
        /// </summary>
        private void ChangeChordChart_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            OpenFileSelector();
            e.Handled = true;
        }

        private void RemoveChordChart_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.SelectedPath))
            {
                e.CanExecute = true;
            }
        }

        private void RemoveChordChart_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (!this.SelectedPath.Equals(string.Empty))
            {
                // Clearing the path also detaches the watcher through the change callback, because
                // File.Exists fails for an empty path.
                this.SelectedPath = string.Empty;
                _isValidChordChart = false;
                SetFileIcon();
            }

            e.Handled = true;
        }

        private void SetFileIcon()
        {
            // Before the template is applied there is no Image; OnApplyTemplate calls this method
            // again later.
            if (this.FileIcon == null)
            {
                return;
            }

            // Three cases: empty path clears the icon, an existing file shows a PDF icon or the
            // picture itself, and a missing file shows the empty placeholder. An existing file
            // that is neither PDF nor picture keeps the previous source.
            if (String.IsNullOrWhiteSpace(this.SelectedPath))
            {
                this.FileIcon.Source = null;
            }
            else if (_isValidChordChart)
            {
                if (RVFilterString.IsPDFFile(this.SelectedPath))
                {
                    // Set the image source
                    var image = new BitmapImage(new Uri("pack://application:,,,/ProPresenter.UI.Common;component/Images/RVIcon_PDF_Large.png", UriKind.RelativeOrAbsolute));
                    // Frozen bitmaps are read-only and can be shared across threads without
                    // copying.
                    if (image.CanFreeze)
                    {
                        image.Freeze();
                    }

                    this.FileIcon.Source = image;
                }
                else if (RVFilterString.IsPictureFile(this.SelectedPath))
                {
                    // Set the image source
                    var image = new BitmapImage(new Uri(this.SelectedPath, UriKind.RelativeOrAbsolute));
                    if (image.CanFreeze)
                    {
                        image.Freeze();
                    }

                    this.FileIcon.Source = image;
                }
            }
            else
            {
                // Placeholder shown while a path is set but the file is not accessible.
                var image = new BitmapImage(new Uri("pack://application:,,,/ProPresenter.UI.Common;component/Images/RVIcon_Empty.png", UriKind.RelativeOrAbsolute));
                if (image.CanFreeze)
                {
                    image.Freeze();
                }

                this.FileIcon.Source = image;
            }
        }

        #endregion

        #region pdf page related code

        /// <summary>
        /// Counts page objects by scanning the raw file text, so pages inside compressed object
        /// streams are not found and such a file can return 0.
        /// </summary>
        private int GetPageCount(string fileName)
        {
            var pageCount = 0;

            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (var sr = new StreamReader(stream))
                {
                    // The whole file is read into memory as text before matching.
                    var content = sr.ReadToEnd();
                    // Regex to detect the '/Type /Page' but not the "/Type /Pages" element of the Root Catalog element
                    var regex = new Regex(@"/Type\s*/Page[^s]");

                    // For example "/Type /Page/Parent" and "/Type/Page >>" each match once, while
                    // "/Type /Pages" is excluded by the [^s] after Page.
                    var matchesCount = regex.Matches(content);
                    pageCount = matchesCount.Count;
                }
            }

            return pageCount;
        }

        #endregion
    }
}
