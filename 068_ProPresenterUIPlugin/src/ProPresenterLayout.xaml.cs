/*
 * Restores and saves the main window's grid layout and view toggles through the shared
 * RVProPresenterVisualSettings singleton, and handles the window's events and menu commands.
 * LoadWindowState first checks that every saved dimension is present and that both column widths
 * are positive, then applies sizes and toggles. When the startup arguments include EMPTY_CACHE it
 * starts media pooling; backgroundPool_OnWorkerPoolChanged drives the splash progress bar and
 * MediaBinCallBack shows the window when pooling ends. SaveWindowState writes the rendered sizes
 * back at shutdown. The optimize command scans each library presentation's XML for RTF text, then
 * re-saves the matching ones on a background worker, loading each one on the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.ComponentModel;
using System.Runtime.Remoting.Contexts;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;

using ProPresenter.Common;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Tools;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.DBEngine;
using System.Windows.Threading;
using ProPresenter.UI.Registration;
using ProPresenter.UI.AutoUpdate;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for ProPresenterLayout.xaml
    /// </summary>
    public partial class ProPresenterLayout : Window, System.Windows.Forms.IMessageFilter
    {
        #region Save Window State

        /// <summary>
        /// we will load the previous saved sizes for the grid cols/rows. the new window rect
        /// will already have been applied before we get here
        /// </summary>
        private void LoadWindowState(string[] arguments)
        {
            // This is the same singleton that SaveWindowState fills at shutdown, so the values
            // read here are the rendered sizes from the last session.
            RVProPresenterVisualSettings rvVisSettings = RVProPresenterVisualSettings.GetInstance();

            // Returning early keeps the XAML default sizes whenever any dimension key is missing
            // or a column width is not positive. Every indexer read below assumes its key exists.
            bool windowStateIsValid = VerifySavedWindowState(rvVisSettings);
            if (!windowStateIsValid)
            {
                return;
            }

            double firstColWidth = rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.FirstColumnWidth];
            double secondAndThirdColWidth = rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.SecondAndThirdColumnWidth];

            if (rvVisSettings != null && rvVisSettings.IsValid)
            {
                // These are star weights, so saved pixel widths act only as ratios. For example,
                // saved widths of 300 and 900 give these two columns a 1:3 share of the space that
                // star sizing divides.
                FirstColDef.Width = new GridLength(firstColWidth, GridUnitType.Star);
                SecondAndThirdColDef.Width = new GridLength(secondAndThirdColWidth, GridUnitType.Star);

                //Store the saved width and use that instead of 153.0 always.
                var savedAudioBinWidth = rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.AudioBinWidth];
                // A bin saved narrower than MinAudioBinWidth, such as one collapsed to 0 when the
                // app closed, is restored collapsed. Its MinWidth is dropped to 0 as well, because
                // keeping the minimum would force the bin open again.
                if (savedAudioBinWidth >= MinAudioBinWidth)
                {
                    AudioSection.MinWidth = MinAudioBinWidth;
                    AudioSection.Width = new GridLength(savedAudioBinWidth);
                }
                else
                {
                    AudioSection.MinWidth = 0.0;
                    AudioSection.Width = new GridLength(0.0);
                }

                // The master volume is restored along with the layout, and SaveWindowState writes
                // it back from the same view model property.
                _layoutVM.MasterVolume = rvVisSettings.MasterVolumeLevel;
                // The video row gets a fixed pixel height, unlike the library and playlist rows,
                // which are star-weighted like the columns above.
                VideoSectionRowDef.Height = new GridLength(rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.VideoSectionHeight]);
                LibaryRowDef.Height = new GridLength(rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.LibraryHeight], GridUnitType.Star);
                PlaylistRowDef.Height = new GridLength(rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.PlaylistHeight], GridUnitType.Star);

                //Calculate the progress of the operation and display that in the progress bar.
                if (_layoutVM != null)
                {
                    // The EMPTY_CACHE argument starts media pooling under _mediaPoolingKey.
                    // Completion goes to MediaBinCallBack and each pool-size change goes to
                    // backgroundPool_OnWorkerPoolChanged.
                    if (arguments.Contains(EMPTY_CACHE))
                    {
                        CreatingThumbCache = true;
                        RVMediaDescription.StartPooling(_mediaPoolingKey, new Action(() => MediaBinCallBack()), backgroundPool_OnWorkerPoolChanged);
                    }

                    // The media bin transition is shown only when the media bin is not vertically
                    // expanded, so these two settings always start out opposite.
                    _layoutVM.IsMediaBinVerticallyExpanded = rvVisSettings.IsMediaBinVerticallyExpanded;
                    _layoutVM.EditorVM.ShouldShowMediaBinTransition = !rvVisSettings.IsMediaBinVerticallyExpanded;
                    _layoutVM.IsContiguousView = rvVisSettings.IsContiguousView;
                    _layoutVM.IsSlidesByGroupEnabled = rvVisSettings.IsSlidesByGroupEnabled;
                    _layoutVM.IsAudioBinExpanded = rvVisSettings.IsAudioBinExpanded;

                    // _itemCount becomes the total number of playlist items across all library
                    // playlists, and backgroundPool_OnWorkerPoolChanged divides by it. With zero
                    // items the flag is cleared and the splash stays indeterminate. Otherwise the
                    // splash switches to the thumbnail message with a determinate bar.
                    if (CreatingThumbCache)
                    {
                        RVMediaDescription.StopPooling(_mediaPoolingKey);
                        _itemCount = 0;
                        RVPlaylistDocument doc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);

                        foreach (var item in doc.Playlists)
                        {
                            _itemCount += item.PlaylistItems.Count();
                        }

                        if (_itemCount == 0)
                        {
                            CreatingThumbCache = false;
                        }
                        else
                        {
                            ShowSplashMessage(MainAppResources.SPLASH_CREATINGTHUMB);
                            SetProgressIndeterminate(false);
                        }
                    }
                }

                //if the library was being hidden, it took priority. Restore the height back to the original saved height.
                if(rvVisSettings.IsLibraryHidden)
                {
                    // When the library was hidden, its minimum height is cleared and the saved
                    // star height is reapplied, so the row takes its saved weight and not a
                    // hidden-state size.
                    LibaryRowDef.MinHeight = 0.0;
                    double libraryHeight = rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.LibraryHeight];
                    LibaryRowDef.Height = new GridLength(libraryHeight, GridUnitType.Star);
                }

                // Row 1 of EditorSection holds the media bin at a fixed pixel height. The same
                // value is kept in _backgroundViewHeight, and SaveWindowState reads it back from
                // this row's ActualHeight.
                EditorSection.RowDefinitions[1].Height = new GridLength(rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.MediaBinHeight]);
                _backgroundViewHeight = rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.MediaBinHeight];

                // The slide editor row is star-weighted, so its saved pixel height acts only as a
                // ratio against its sibling rows.
                SlidesEditorRowDef.Height = new GridLength(rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.SlideEditorHeight], GridUnitType.Star);

                // The ruler visibility is restored last and is saved from the same EditorVM
                // property in SaveWindowState.
                _layoutVM.EditorVM.IsRulerVisibleInEditor = rvVisSettings.IsRulerVisible;
            }
        }

        // Reads the total number of presentations and ensure we have the progress bar
        // indicator at each one unit of progress.
        void backgroundPool_OnWorkerPoolChanged(object sender, int poolCount)
        {
            // poolCount is treated as the work still remaining. For example, with _itemCount 40
            // and poolCount 10, progress is (100.0 / 40) * 30 = 75.
            int progress = (int)((100.0 / _itemCount) * (_itemCount - poolCount));
            // The splash update goes through RVBOHelper.DispatchIfRequired, like the other updates
            // this file makes from pooling and timer callbacks.
            RVBOHelper.DispatchIfRequired(() => SetSplashProgress(progress));
        }

        /// <summary>
        /// Runs when media pooling finishes. It clears CreatingThumbCache, returns the splash to an
        /// indeterminate loading state, saves the media description bank and shows the main window.
        /// </summary>
        void MediaBinCallBack()
        {
            CreatingThumbCache = false;
            RVBOHelper.DispatchIfRequired(() =>
                    {
                        SetProgressIndeterminate(true);
                        ShowSplashMessage(MainAppResources.SPLASH_LOADING);
                        RVMediaDescriptionBank.Save();
                        ShowWindow();
                        // When the library has already loaded, it is reloaded so that thumbnails
                        // created during pooling appear without a restart.
                        if (_loadingComplete)
                        {
                            Library_LoadedFinished(); //if UI is loaded, We should refresh with some data which can have new thumbnails.
                        }
                    });
        }

        /// <summary>
        /// Returns false if any member of RVProPresenterVisualDimensions has no saved value. Adding
        /// an enum member therefore makes settings saved without that member fall back to defaults.
        /// </summary>
        private static bool VerifySavedWindowState(RVProPresenterVisualSettings settings)
        {
            foreach (RVProPresenterVisualDimensions dimensions in Enum.GetValues(typeof(RVProPresenterVisualDimensions)))
            {
                if (!settings.SavedDimensions.ContainsKey(dimensions))
                {
                    return false;
                }
            }

            // Zero or negative widths are rejected because LoadWindowState uses them as star
            // weights. A column saved at width 0 would otherwise come back invisible.
            if (settings.SavedDimensions[RVProPresenterVisualDimensions.FirstColumnWidth] <= 0.0 ||
                settings.SavedDimensions[RVProPresenterVisualDimensions.SecondAndThirdColumnWidth] <= 0.0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// during shutdown, we want to store the size and location of the app
        /// so that next time we will load in the exact same spot. We store the
        /// dimensions for each sub control, since normal/max/min modes effect each
        /// column/row individually done when exiting the app
        /// </summary>
        private void SaveWindowState()
        {
            // ActualWidth and ActualHeight are the rendered sizes. LoadWindowState reuses them as
            // star weights for the columns and some rows, and as pixel sizes for the video row,
            // the audio bin and the media bin.
            RVProPresenterVisualSettings rvVisSettings = RVProPresenterVisualSettings.GetInstance();
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.FirstColumnWidth] = FirstColDef.ActualWidth;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.SecondAndThirdColumnWidth] = SecondAndThirdColDef.ActualWidth;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.SecondColumnWidth] = SecondColDef.ActualWidth;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.AudioBinWidth] = AudioSection.ActualWidth;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.LibraryHeight] = LibaryRowDef.ActualHeight;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.PlaylistHeight] = PlaylistRowDef.ActualHeight;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.VideoSectionHeight] = VideoSectionRowDef.ActualHeight;
            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.SlideEditorHeight] = SlidesEditorRowDef.ActualHeight;

            // The view-model toggles are copied only when a view model exists. The grid sizes
            // above are saved either way.
            if (_layoutVM != null)
            {
                rvVisSettings.IsMediaBinVerticallyExpanded = _layoutVM.IsMediaBinVerticallyExpanded;
                rvVisSettings.IsContiguousView = _layoutVM.IsContiguousView;
                rvVisSettings.IsSlidesByGroupEnabled = _layoutVM.IsSlidesByGroupEnabled;
                rvVisSettings.IsAudioBinExpanded = _layoutVM.IsAudioBinExpanded;
                rvVisSettings.MasterVolumeLevel = _layoutVM.MasterVolume;

                if (_layoutVM.AudioBinVM != null)
                {
                    rvVisSettings.AudioBinColumnsToBeHide = _layoutVM.AudioBinVM.ColumnToHideData;
                }

                if (_layoutVM.MediaBinVM != null)
                {
                    rvVisSettings.MediaBinColumnsToBeHide = _layoutVM.MediaBinVM.ColumnToHideData;
                    rvVisSettings.MediaBinTransitionData = _layoutVM.MediaBinVM.TransitionData;
                }

                if (_layoutVM.EditorVM != null)
                {
                    rvVisSettings.SlideTransitionData = _layoutVM.EditorVM.TransitionData;
                    rvVisSettings.IsRulerVisible = _layoutVM.EditorVM.IsRulerVisibleInEditor;
                }
            }

            // The props transition data comes from the RVPropsViewModel singleton, so it is saved
            // even when _layoutVM is null.
            rvVisSettings.PropTrasitionData = RVPropsViewModel.GetInstance().TransitionData;

            rvVisSettings.SavedDimensions[RVProPresenterVisualDimensions.MediaBinHeight] = EditorSection.RowDefinitions[1].ActualHeight;
            // The library/playlist control and the media bin save their own dimensions before
            // SaveSettings persists the settings. Every assignment in this method has to come
            // before that final call to be stored.
            LibraryPlayList.SaveDimensions();
            MediaBin.SaveDimensions();
            rvVisSettings.SaveSettings();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Screen Height/Width change in Layout level and setting it in Presentation.
        /// So whenever some one uses File - New Presentation, ScreenSizes validaties and sets the required Size.
        /// this only will apply when the Library is loaded.
        /// </summary>
        void Display_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to the screen height or width trigger revalidation of the active
            // presentation's resolution. Other display property changes are ignored.
            switch (e.PropertyName)
            {
                case "ScreenHeight":
                case "ScreenWidth":
                    if (_layoutVM != null && _layoutVM.ActivePresentation != null)
                    {
                        _layoutVM.ActivePresentation.ValidateResolution();
                    }
                    break;
            }
        }

        public void ResetActivePresentation()
        {
            // The active presentation is reset only when the library view model exists and holds
            // at least one presentation.
            if (_layoutVM.LibraryVM != null && _layoutVM.LibraryVM.Presentations.Count > 0)
            {
                _layoutVM.ResetActivePresentation();
            }
        }

        public void OpenCrashLogDialog()
        {
            // The crash reporter opens only when crash information has been recorded and crash
            // reporting is not disabled in the general preferences. It opens modeless through
            // Show.
            var reporter = new RVCrashReporterDialog();
            var crashInfo = RVCrashInfo.CrashInfo;
            var generalPrefs = RVPreferencesGeneral.GetInstance();
            bool disableCrashReport = generalPrefs.DisableCrashReport;
            if (crashInfo != null && !disableCrashReport)
            {
                reporter.DataContext = crashInfo;
                reporter.Show();
            }
        }

        public void OpenErrorLogDialog(Exception exception, string comment = "")
        {
            // The text starts with the comment line. It then holds the message and stack trace of
            // each exception in the InnerException chain, outermost first, and is shown in a modal
            // crash reporter.
            var builder = new StringBuilder(string.Format("Comment : {0}{1}", comment, Environment.NewLine));
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                builder.Append(string.Format("{0}{1}{2}{1}", ex.Message, Environment.NewLine, ex.StackTrace));
            }

            RVCrashInfo crashInfo = new RVCrashInfo(builder.ToString());
            crashInfo.ErrorType = builder.GetType().ToString();

            var reporter = new RVCrashReporterDialog();

            if (crashInfo != null)
            {
                reporter.DataContext = crashInfo;
                reporter.ShowDialog();
            }
        }

        private void OpenErrorDialog(Exception exception)
        {
            // Builds the same chain of messages and stack traces as OpenErrorLogDialog, but
            // without a comment line.
            StringBuilder message = new StringBuilder(string.Empty);
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                message.Append(((current.Message + Environment.NewLine) + current.StackTrace) + Environment.NewLine);
            }

            // The reported type is that of the outermost exception. Any exception raised while
            // creating or showing the dialog is caught here and dropped.
            try
            {
                RVErrorDialog dialog = new RVErrorDialog();
                dialog.ErrorStack = message.ToString();
                dialog.ErrorType = exception.GetType().ToString();
                dialog.ShowDialog();
            }
            catch (Exception originalException)
            {
            }
        }

        private void ReportToBugSnag(Exception ex)
        {
        }

        /// <summary>
        /// This method initializes preview window
        /// </summary>
        private void InitializePreview()
        {
            // The preview is a WinForms panel hosted in previewHost. The render engine draws into
            // it through the native handle passed below, so the panel must exist before that call.
            _previewPanel = new System.Windows.Forms.Panel();
            _previewPanel.Location = new System.Drawing.Point(0, 0);
            _previewPanel.BackColor = System.Drawing.Color.Transparent;
            previewHost.Child = _previewPanel;

            //Set preview Window
            RVSSRenderEngine.GetInstance().SetPreviewWindow(_previewPanel.Handle);

            // Mouse movement over the panel drives the output-preview toggle button, and size
            // changes tell the render engine to resize its preview.
            _previewPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(_previewPanel_MouseMove);
            _previewPanel.SizeChanged += new EventHandler(_previewPanel_SizeChanged);

        }

        void _previewPanel_SizeChanged(object sender, EventArgs e)
        {
            RVSSRenderEngine.GetInstance().ResizePreviewWindow();
        }

        private void BeginOutputPreviewToggleButtonVisible()
        {
            //Start a timer. We will check the position and appropriately try to hide the 
            //toggle button when the mouse is not on the output preview.
            _layoutVM.IsOutputPreviewToggleButtonEnabled = true;
            // The null check means repeated mouse moves reuse one running timer instead of
            // starting a new one on each move.
            if(_outputPreviewToggleButtonTimer == null)
            {
                // System.Timers.Timer takes its interval in milliseconds and raises Elapsed
                // repeatedly on thread-pool threads. That is why the handler guards against
                // overlap and dispatches its UI work.
                _outputPreviewToggleButtonTimer = new System.Timers.Timer(0.5);
                _outputPreviewToggleButtonTimer.Elapsed += _outputPreviewToggleButtonTimer_Elapsed;
                _outputPreviewToggleButtonTimer.Start();
            }
        }

        private void EndOutputPreviewToggleButtonVisible()
        {
            //Stop the timer because we are no longer looking to hide the toggle button.
            _layoutVM.IsOutputPreviewToggleButtonEnabled = false;
            // The timer is stopped, disposed and set to null so that the next
            // BeginOutputPreviewToggleButtonVisible creates a fresh one.
            if(_outputPreviewToggleButtonTimer != null)
            {
                _outputPreviewToggleButtonTimer.Stop();
                _outputPreviewToggleButtonTimer.Dispose();
                _outputPreviewToggleButtonTimer = null;
            }
        }

        private void _outputPreviewToggleButtonTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed can fire again while an earlier tick is still running. The flag makes
            // overlapping ticks return at once, and it is cleared after the try so a caught
            // exception cannot leave it set.
            if (_outputPreviewToggleButtonTimerProcessing)
            {
                return;
            }
            _outputPreviewToggleButtonTimerProcessing = true;

            try
            {
                RVBOHelper.DispatchIfRequired(() =>
                {
                    Grid foundItem = null;
                    HitTestResult hitTestResults = null;
                    // Hit-tests the visual under the mouse. If that visual is a Grid named
                    // PreviewGrid or StageDisplayPreviewScreen, the button stays visible and this
                    // tick does nothing more.
                    hitTestResults = VisualTreeHelper.HitTest(this, Mouse.GetPosition(this));
                    if (hitTestResults != null && hitTestResults.VisualHit is FrameworkElement)
                    {
                        var item = hitTestResults.VisualHit as FrameworkElement;
                        if (item is Grid)
                        {
                            foundItem = (Grid)item;
                        }
                    }
                    else
                    {
                        foundItem = null;
                    }
                    if (foundItem != null)
                    {
                        if (foundItem.Name == "PreviewGrid") //Allow the user to click on the output preview
                        {
                            return;
                        }
                        else if (foundItem.Name == "StageDisplayPreviewScreen") //Allow the user to mouse over the stage display/output preview dropdown ui
                        {
                            return;
                        }
                    }

                    // Otherwise the button is hidden only when the screen cursor position lies
                    // outside both the preview panel and the toggle button, each converted to that
                    // control's client coordinates.
                    System.Drawing.Rectangle clientRectangle = _previewPanel.ClientRectangle;

                    //use the preview panel since the preview panel is the one that has the area where the power point image is shown.
                    if (!clientRectangle.Contains(_previewPanel.PointToClient(System.Windows.Forms.Cursor.Position)))
                    {
                        if (!PreviewOutputToggleBtn.ClientRectangle.Contains(PreviewOutputToggleBtn.PointToClient(System.Windows.Forms.Cursor.Position)))
                        {
                            EndOutputPreviewToggleButtonVisible();
                        }
                    }
                });
            }
            catch
            {
                //ignore when the UI is closing and the dispatcher stops.
            }
            _outputPreviewToggleButtonTimerProcessing = false;
        }

        private void _previewPanel_MouseMove(object sender, EventArgs e)
        {
            HandlePreviewMouseMove();
        }

        private void HandlePreviewMouseMove()
        {
            // Mouse movement over the preview starts the toggle-button timer only when stage
            // display is enabled. Otherwise it hides the button and stops any running timer.
            if (_layoutVM.IsStageDisplayEnabled)
            {
                BeginOutputPreviewToggleButtonVisible();
            }
            else
            {
                EndOutputPreviewToggleButtonVisible();
            }
        }

        #endregion

        #region Command Handlers

        void OpenAboutProPresenterCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            // The About window is a single instance: an already loaded one is brought forward with
            // Activate, and otherwise it is shown.
            RVAboutProPresenter aboutProPresenterInstance = RVAboutProPresenter.GetInstance();

            if (aboutProPresenterInstance != null)
            {
                if (aboutProPresenterInstance.IsLoaded)
                {
                    aboutProPresenterInstance.Activate();
                }
                else
                {
                    aboutProPresenterInstance.Show();
                }
            }
        }

        void OpenPreferencesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVPreferencesDialog.ShowPreferencesDialog();
        }

        void OpenRegistrationCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVRegistrationManager.ShowRegistrationInfo();
        }

        void OpenPurchaseProPresenterCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVPurchaseProWindow window = RVPurchaseProWindow.GetInstance();

            window.ShowDialog();
        }

        void CheckForUpdates_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The update window is shared. CheckForUpdates_CanExecute keeps the command disabled
            // while it reports that it is busy, so a second check cannot start over a running one.
            RVUpdateProgressWindow progress = RVUpdateProgressWindow.GetInstance();
            progress.ShowMessages = true;
            progress.CheckForUpdate(null);
        }

        void CheckForUpdates_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !RVUpdateProgressWindow.IsBusy();
        }
        void SendFeedback_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVSendFeedbackWindow fbw = new RVSendFeedbackWindow();
            fbw.ShowDialog();
        }

        void SendFeedback_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void QuitProPresenterCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //close only if the user says its ok.
            bool cancelled = ApplicationExit(overrideExitConfirmation: false); //should return true if cancelled, cancel will be handled in closing event
            // Environment.Exit(0) ends the process at once with exit code 0, and only after
            // ApplicationExit has reported that nothing cancelled the exit.
            if (!cancelled)
            {
                Environment.Exit(0);
            }
        }

        public void ImportPresentationCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var importDialog = new RVImportFilesDialog();
            // The import dialog opens in single-file import mode with an empty string as its
            // second argument.
            importDialog.ImportPresentation(ImportDialogMode.ImportFile, string.Empty);
        }


        private void ChangeLibraryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The session comes from the current thread's principal. The command parameter is used
            // only if it is an RVLibraryFolder already in the preferences' folder list; anything
            // else is ignored.
            RVLibraryFolder selectedLibraryFolder = e.Parameter as RVLibraryFolder;
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            RVPreferencesGeneral generalPrefs = session.ProPreferences.General;

            if (selectedLibraryFolder != null && generalPrefs.LibraryFolders.Contains(selectedLibraryFolder))
            {
                generalPrefs.SetSelectedLibraryFolder(selectedLibraryFolder);
            }
        }

        void ManageLibraryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVPreferencesDialog.ShowPreferencesDialog(0); //open preferences and switch to the library tab
            
            // When several handlers are subscribed, all but the last one subscribed are removed
            // from a snapshot of the invocation list. For example, with 3 handlers,
            // handlersToRemove is 2, the first two are removed and the loop breaks. The loop never
            // runs past 1000 removals.
            if (_ShowPrefAndAddEditRemoveLibraryFolder != null && _ShowPrefAndAddEditRemoveLibraryFolder.GetInvocationList().Length > 1)
            {
                var handlersToRemove = _ShowPrefAndAddEditRemoveLibraryFolder.GetInvocationList().Length - 1;
                var cnt = 0;
                foreach (var del in _ShowPrefAndAddEditRemoveLibraryFolder.GetInvocationList())
                {
                    _ShowPrefAndAddEditRemoveLibraryFolder -= (ShowPrefAndAddEditRemoveLibraryFolder)del;
                    cnt++;

                    if (cnt >= handlersToRemove || cnt > 1000)
                    {
                        break;
                    }
                }
            }

            // Whatever handler remains is invoked after the preferences dialog has been asked to
            // open.
            if (_ShowPrefAndAddEditRemoveLibraryFolder != null)
            {
                _ShowPrefAndAddEditRemoveLibraryFolder.Invoke();
            }
        }

        void SaveAllCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // All presentations are saved first, then the media, library, audio and DVD playlist
            // documents are saved in turn.
            RVPresentationDocument.SaveAll();
            SaveAllPlaylists();
        }

        static void SaveAllPlaylists()
        {
            RVPlaylistDocument.ForceSavePlayListDocument(RVPlaylistDocumentType.Media);
            RVPlaylistDocument.ForceSavePlayListDocument(RVPlaylistDocumentType.Library);
            RVPlaylistDocument.ForceSavePlayListDocument(RVPlaylistDocumentType.Audio);
            // Each playlist type goes through ForceSavePlayListDocument, so
            // SaveAllCommand_Executed saves all four kinds of playlist, not just the one on
            // screen.
            RVPlaylistDocument.ForceSavePlayListDocument(RVPlaylistDocumentType.DVD);
        }

        void RevertToSavedCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (_layoutVM != null && _layoutVM.ActivePresentation != null)
            {
                // Nothing happens unless there is an active presentation. The revert runs only
                // when the user confirms it in the modal dialog.
                RVRevertToSavedDialog revertDialog = new RVRevertToSavedDialog(_layoutVM.ActivePresentation.Name);
                revertDialog.ShowDialog();

                if (revertDialog.IsRevertSelected)
                {
                    RVPresentationInfo revertedPresentationInfo = RVPresentationDocument.GetPresentationInfo(_layoutVM.ActivePresentation.Name);
                    // The presentation info is removed from both selection lists before the
                    // revert.
                    _layoutVM.SelectedPresentations.Remove(revertedPresentationInfo);
                    _layoutVM.LibraryVM.SelectedPresentations.Remove(revertedPresentationInfo);
                    RVPresentationDocument.RevertToSaved(revertedPresentationInfo);

                    // When the library still has a selection, the info is looked up again by the
                    // active presentation's name and marked selected.
                    if (!_layoutVM.LibraryVM.NoSelection)
                    {
                        RVPresentationInfo presentationInfoObj = RVPresentationDocument.GetPresentationInfo(_layoutVM.ActivePresentation.Name);
                        presentationInfoObj.IsSelected = true;
                    }
                }
            }
        }

        private bool DocumentNeedsOptimizing(string path)
        {
            // A null or blank path never counts as needing optimization.
            if (string.IsNullOrWhiteSpace(path))
            {
                return false;
            }

            var shouldOptimize = false;
            try
            {
                var doc = new XmlDocument();
                // With a null XmlResolver, loading resolves no external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(path);
                // The NSString query is an absolute path, so it searches the whole document for
                // each text element, not only that element. Any string named PlainText returns
                // false at once; otherwise the document needs optimizing only if some string is
                // named RTFData. For example, one RTFData string and no PlainText string give
                // true.
                using (var rtfElements = doc.SelectNodes("//RVTextElement"))
                {
                    if (rtfElements != null)
                    {
                        foreach (XmlNode el in rtfElements)
                        {
                            var nsStrings = el.SelectNodes("//NSString");
                            try
                            {
                                if (nsStrings != null)
                                {
                                    foreach (XmlNode str in nsStrings)
                                    {
                                        if (str.Attributes != null)
                                        {
                                            var value = str.Attributes.GetNamedItem("rvXMLIvarName");
                                            if (value != null && value.Value != null)
                                            {
                                                if (value.Value ==
                                                    "PlainText") //do not optimize it if it's pure RTF
                                                {
                                                    return false;
                                                }
                                                else if (value.Value == "RTFData")
                                                {
                                                    shouldOptimize = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // The node list is disposed in a finally block, so it is released
                                // even when the loop returns early.
                                if (nsStrings != null)
                                {
                                    ((IDisposable)nsStrings).Dispose();
                                }
                            }

                        }
                    }
                }
            }
            catch
            {
                // If we have an exception reading the document ,it possibly corrupt. Let the user know.
                // No point to attempt in loading and checking the document.
                shouldOptimize = false;
            }
            return shouldOptimize;
        }

        private void OptimizeDocumentsCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Prevent user from spamming optimize command.
            if (_isOptimizing)
                return;

            // The flag blocks repeat runs. It is cleared on every exit path: when no documents
            // qualify, when the user cancels, and in OptimizeWorker_RunWorkerCompleted.
            _isOptimizing = true;

            var presentations = _layoutVM.LibraryVM.Presentations;
            var presentationsNeedingOptimization = new List<RVPresentationInfo>();
            // Each presentation's file is read and parsed on the UI thread during this scan,
            // before any confirmation is shown.
            foreach (var presentation in presentations)
            {
                // We no longer care about empty presentation for optimize purpose because it has not become optimized in ADX     
                if (this.DocumentNeedsOptimizing(presentation.PresentationPath))
                {
                    presentationsNeedingOptimization.Add(presentation);
                }
            }

            if (presentationsNeedingOptimization.Count() == 0)
            {
                RVMessageBox.Show("Optimize Documents", "No documents appear to need optimizing at this time.",
                    RVMessageButtons.OK);
                _isOptimizing = false; // End optimization

                return;
            }

            // The user sees how many documents qualify and can cancel before any document is
            // saved.
            var result = RVMessageBox.Show("Optimize Documents",
                string.Format("There are {0} documents that need optimizing. This may take awhile. Do you wish to continue?",
                    presentationsNeedingOptimization.Count()), RVMessageButtons.OKCancel);
            if (result != RVDialogResults.OK)
            {
                _isOptimizing = false; // End optimization
                return;
            }

            // The progress popup watches this worker, and the list of qualifying presentations is
            // passed as the worker's argument.
            var optimizeWorker = new RVBackgroundWorker();
            optimizeWorker.WorkerReportsProgress = true;
            optimizeWorker.DoWork += OptimizeWorker_DoWork;
            optimizeWorker.RunWorkerCompleted += OptimizeWorker_RunWorkerCompleted;

            RVProgressPopUp.ShowProgress(optimizeWorker, "Optimizing documents...");
            optimizeWorker.RunWorkerAsync(presentationsNeedingOptimization);

        }

        void OptimizeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A result that is not an int counts as zero updated documents.
            RVMessageBox.Show("Optimize Documents", string.Format("Optimization complete. Updated {0} documents.", (e.Result is int) ? ((int)e.Result) : 0), RVMessageButtons.OK);
            _isOptimizing = false; // End optimization
        }

        void OptimizeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts at 0 so that an early return still gives the completion handler a
            // count.
            e.Result = 0;
            var bw = sender as RVBackgroundWorker;
            if (bw == null)
            {
                return;
            }

            var presentations = e.Argument as List<RVPresentationInfo>;
            if (presentations == null)
            {
                return;
            }

            bw.ReportProgress(0);
            var progress = 0;
            var total = presentations.Count();
            var numOptimized = 0;
            foreach (var presentationInfo in presentations)
            {
                // Each document is checked again on the worker thread before it is loaded and
                // saved.
                if (DocumentNeedsOptimizing(presentationInfo.PresentationPath))
                {
                    RVPresentation presentation = null;
                    // Loading and saving run in the dispatched delegate, and numOptimized is
                    // incremented there. A presentation that fails to load or save is skipped and
                    // not counted.
                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        try
                        {
                            // load the presentation in the main thread to prevent UI weirdness.
                            if (presentationInfo.IsLoaded)
                            {
                                presentation = presentationInfo.Presentation;
                            }
                            else
                            {
                                presentation = RVPresentation.Load(presentationInfo.PresentationPath);
                            }

                            if (presentation != null)
                            {
                                presentation.Save(true);
                                numOptimized++;
                            }
                        }
                        catch
                        {
                        }
                    });
                }
                // Progress is computed before the counter increments, so with 4 documents the
                // reports are 0, 25, 50 and 75, followed by the final 100. The list is never empty
                // here because the command refuses to start with no documents.
                bw.ReportProgress(Math.Min(100, Math.Max(0, (progress * 100) / total)));
                progress++;
            }
            e.Result = numOptimized;
            bw.ReportProgress(100);
        }

        void ExportTemplatesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The template export window opens modally, and its CanExecute handler always allows
            // the command.
            var window = new RVExportTemplates ();
            window.ShowDialog();
        }

        void ExportTemplatesCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CloseFocusedWindowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The session is taken from the current thread's principal.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;

            //Copy the list to a new list to avoid any CollectionChanged exceptions.
            var openWindowsTemp = session.OpenWindows.ToList();
            // The count is taken from the copy, so windows that remove themselves from the session
            // list while closing do not change how many times the loop runs.
            var count = openWindowsTemp.Count;
            for (int i = 0; i < count; i++ )
            {
                openWindowsTemp[i].Window.Close();
            }
        }

        #endregion

    }
}
