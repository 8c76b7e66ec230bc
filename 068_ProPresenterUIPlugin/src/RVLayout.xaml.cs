/*
 * Main window logic that wires routed commands to their handlers, installs the window's dialog
 * callbacks into the static RVUIServices hooks, and runs the exit sequence. BindCommands maps each
 * menu, toolbar and keyboard command to a handler on this window, on a child control
 * (EditorControl, Library, MediaBin and others) or on the layout view model held in _layoutVM.
 * RegisterUIServices lets lower layers that hold no reference to this window show progress,
 * prompts, messages and error dialogs through it. Quitting goes from PromptToQuit to
 * ApplicationExit, which confirms with the user, then calls SaveAll and SaveApplication (which
 * calls SaveUserData), and then shuts services down. The _forceExit field, shared by these
 * methods, decides whether the confirmation is skipped and whether saving may cancel the exit.
 */
using System;
using System.Windows;
using System.ServiceModel;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using System.ComponentModel;
using System.Windows.Input;
using System.Threading;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Registration;
using System.IO;
using System.Windows.Forms;
using ProPresenter.UI.SlideEditor;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Windows.Input.StylusPlugIns;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;
using ProPresenter.UI.SlideEditor.ViewModel;
using System.Linq;
using System.IO;
using System.Xml.XPath;
using ProPresenter.BO.RenderingEngine;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Code behind for the ProPresenterLayout.xaml
    /// </summary>
    public partial class ProPresenterLayout : Window, System.Windows.Forms.IMessageFilter
    {
        #region Commands

        #region BindCommands
        /// <summary>
        /// Binds the commands for this user control.
        /// </summary>
        private void BindCommands()
        {

            

            // Every binding is added to this window's CommandBindings, so a routed command raised
            // from any element inside the window bubbles up to the handler named here. The
            // handlers are method groups on child controls and on _layoutVM, turned into delegates
            // at this moment. This method must therefore run after the named controls exist and
            // after _layoutVM with its LibraryVM and EditorVM is set, or creating a delegate on a
            // null instance throws.
            this.CommandBindings.Add(new CommandBinding(RVFileCommands.AddNewPresentationCommand, this.AddNewLibrary));

            this.CommandBindings.Add(new CommandBinding(RVLibraryViewModel.DuplicatePresentationCommand, this._layoutVM.LibraryVM.DuplicateSelectedPresentations));

            this.CommandBindings.Add(new CommandBinding(RVLibraryViewModel.HideLibraryCommand, this.HideLibrary_Executed));

            this.CommandBindings.Add(new CommandBinding(RVLibraryViewModel.SelectPresentationCommand, this.Library.SelectPresentation_Executed));

            this.CommandBindings.Add(new CommandBinding(RVLibraryPlayListViewModel.SelectPlaylistItemCommand, this.LibraryPlayList.SelectPlayListCommand_Executed));

            // Next and previous slide carry a CanExecute handler from the editor control, so these
            // commands are enabled only when the editor reports that a slide can be triggered in
            // that direction.
            this.CommandBindings.Add(
                new CommandBinding(
                RVActionCommands.NextSlideCommand,
                this.EditorControl.TriggerNextSlideExecuted,
                this.EditorControl.CanTriggerNextSlideExecute
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVActionCommands.PreviousSlideCommand,
                this.EditorControl.TriggerPreviousSlideExecuted,
                this.EditorControl.CanTriggerPreviousSlideExecuted
                ));

            this.CommandBindings.Add(
              new CommandBinding(
                RVActionCommands.SearchLibraryCommand,
                this.Library.SearchLibraryExecuted
                )
                );

            // Slide duplication is handled by the library control, which also decides through its
            // own CanExecute handler whether a duplicate is possible.
            this.CommandBindings.Add(
                new CommandBinding(
                RVEditingCommands.DuplicateCommand,
                this.Library.DuplicateSlideExecuted,
                this.Library.CanExecuteDuplicateSlideCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.DisplayPatternsCommand,
                this.ExecutedDisplayPatternsCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.ChangeGridSizeCommand,
                this.ExecutedChangeGridSizeCommand
                ));

            this.CommandBindings.Add(
            new CommandBinding(
            RVApplicationCommands.SwitchWebBrowserCommand,
            this.EditorControl.SwitchWebBrowserCommand_Executed
            ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.SwitchResourcesCommand,
                this.EditorControl.SwitchResourcesCommand_Executed
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.SwitchOnlineStoreCommand,
                this.EditorControl.SwitchOnlineStoreCommand_Executed
                ));

            this.CommandBindings.Add(
							new CommandBinding(
							RVApplicationCommands.SwitchSongSelectCommand,
							this.SwitchSongSelectCommand_Executed
							));

            this.CommandBindings.Add(
							new CommandBinding(
							RVApplicationCommands.OpenOnlineStoreCommand,
							this.EditorControl.OpenOnlineStoreCommand_Executed
							));

            this.CommandBindings.Add(
                new CommandBinding(
                RVEditorLayout.CloseResourceCenterCommand,
                this.EditorControl.ExecutedCloseResourceCenterCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.SwitchTutorialsCommand,
                this.EditorControl.SwitchTutorialsCommand_Executed
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.CloseBibleCommand,
                this.ExecutedCloseBibleCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.CloseSocialMediaCommand,
                this.ExecutedCloseSocialMediaCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.CloseTelestratorCommand,
                this.ExecutedCloseTelestratorCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVApplicationCommands.CloseReflowCommand,
                this.ExecutedCloseReflowCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                ShopForLoopsCommand,
                this.ShopForLoopsCommand_Executed
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                BuyLoopsFromCommand,
                this.BuyLoopsFromCommand_Executed
                ));

            // Background navigation and background import are all handled by the media bin
            // control.
            this.CommandBindings.Add(new CommandBinding(RVActionCommands.NextBackgroundCommand, this.MediaBin.NextBackgroundExecuted));

            this.CommandBindings.Add(new CommandBinding(RVActionCommands.PreviousBackgroundCommand, this.MediaBin.PreviousBackgroundExecuted));

            this.CommandBindings.Add(new CommandBinding(RVFileCommands.ImportBackgroundFromFileCommand, this.MediaBin.ImportBackgroundFromFileCommand_Executed));

            this.CommandBindings.Add(new CommandBinding(RVFileCommands.ImportBackgroundFromFolderCommand, this.MediaBin.ImportBackgroundFromFileCommand_Executed));

            this.CommandBindings.Add(new CommandBinding(RVFileCommands.ImportLibraryFromPreviousCommand, this.ImportLibraryFromPrevious_Executed, this.ImportLibraryFromPrevious_CanExecute));

						// Both sound track commands point at the editor view model, which supplies
						// the action and decides whether it is enabled.
						this.CommandBindings.Add(new CommandBinding(RVEditorLayoutViewModel.AddSoundTrackCommand, this._layoutVM.EditorVM.AddSoundTrack,this._layoutVM.EditorVM.CanExecuteAddSoundTrackCommand));

						this.CommandBindings.Add(new CommandBinding(RVEditorLayoutViewModel.RemoveSoundTrackCommand, this._layoutVM.EditorVM.RemoveSoundTrack,this._layoutVM.EditorVM.CanExecuteRemoveSoundTrackCommand));

            // Undo and redo are handled on this window itself, and each is gated by its own
            // CanExecute check.
            this.CommandBindings.Add(
                new CommandBinding(
                RVActionCommands.UndoCommand,
                this.UndoExecuted,
                this.CanExecuteUndoCommand
                ));

            this.CommandBindings.Add(
                new CommandBinding(
                RVActionCommands.RedoCommand,
                this.RedoExecuted,
                this.CanExecuteRedoCommand
                ));

            this.CommandBindings.Add(new CommandBinding(RVActionCommands.GenerateCrashCommand, this.GenerateCrash));


            // All five clear-cue commands share one CanExecute handler, so they are enabled or
            // disabled together. Each has its own Executed handler for the kind of cue it adds.
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.AddClearActionCueAllCommand, this.ClearActionCueAllExecuted, this.CanExecuteClearCueCommand));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.AddClearActionCueBackgroundCommand, this.ClearActionCueBackgroundExecuted, this.CanExecuteClearCueCommand));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.AddClearActionCueAudioCommand, this.ClearActionCueAudioExecuted, this.CanExecuteClearCueCommand));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.AddClearActionCuePropsCommand, this.ClearActionCuePropsExecuted, this.CanExecuteClearCueCommand));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.AddClearActionCueLiveVideoCommand, this.ClearActionCueLiveVideoExecuted, this.CanExecuteClearCueCommand));

            // These view model triggers reach the same editor handlers as the next and previous
            // slide commands bound above, but they are registered without a CanExecute handler.
            // Triggering by index has its own editor handler.
            this.CommandBindings.Add(new CommandBinding(RVEditorLayoutViewModel.TriggerNextSlideCommand, this.EditorControl.TriggerNextSlideExecuted));
            this.CommandBindings.Add(new CommandBinding(RVEditorLayoutViewModel.TriggerPreviousSlideCommand, this.EditorControl.TriggerPreviousSlideExecuted));
            this.CommandBindings.Add(new CommandBinding(RVEditorLayoutViewModel.TriggerSlideByIndexCommand, this.EditorControl.TriggerSlideByIndexExecuted));

            // Switching the cue palette is gated by CanSwitchCuePaletteCommand on this window.
            this.CommandBindings.Add(
              new CommandBinding(
                RVApplicationCommands.SwitchCuePaletteCommand,
                this.SwitchCuePaletteCommand_Executed,
                this.CanSwitchCuePaletteCommand
                )
                );

            this.CommandBindings.Add(new CommandBinding(RVActionCommands.LaunchDxDiagCommand, this.LaunchDxDiag_Executed));

            this.CommandBindings.Add(new CommandBinding(RVActionCommands.FindMyMouseCommand, this.FindMyMouse_Executed));

            this.CommandBindings.Add(new CommandBinding(RVActionCommands.ShowSelectedPresentation, this.ShowSelectedPresentation_Executed));

            this.CommandBindings.Add(new CommandBinding(RVAudioBinViewModel.SelectAudioPlaylistItemCommand, this.AudioBinVertical.SelectAudioPlaylistItem_Executed));

            // The main menu's commands.
            this.CommandBindings.Add(new CommandBinding(ImportPresentationCommand, this.ImportPresentationCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(ChangeLibraryCommand, this.ChangeLibraryCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(ManageLibraryCommand, this.ManageLibraryCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(SaveAllCommand, this.SaveAllCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RevertToSavedCommand, this.RevertToSavedCommand_Executed));
            // In the main menu group, only export templates, check for updates and send feedback
            // are bound with a CanExecute handler.
            this.CommandBindings.Add(new CommandBinding(ExportTemplatesCommand, this.ExportTemplatesCommand_Executed, this.ExportTemplatesCommand_CanExecute));
            this.CommandBindings.Add(new CommandBinding(OptimizeDocumentsCommand, this.OptimizeDocumentsCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CloseFocusedWindowCommand, this.CloseFocusedWindowCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenPreferencesCommand, this.OpenPreferencesCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenAboutProPresenterCommand, this.OpenAboutProPresenterCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenRegistrationCommand, this.OpenRegistrationCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenPurchaseProPresenterCommand, this.OpenPurchaseProPresenterCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.CheckForUpdatesCommand, this.CheckForUpdates_Executed, this.CheckForUpdates_CanExecute));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.SendFeedbackCommand, this.SendFeedback_Executed, this.SendFeedback_CanExecute));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.QuitProPresenterCommand, this.QuitProPresenterCommand_Executed));

            // The tools the menu and the toolbar open.
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.SwitchBiblesCommand, (sender, e) => SwitchTool(this.BibleViewer, RVApplicationCommands.SwitchBiblesCommand)));
            // The tool lambdas are evaluated each time the command runs. SwitchTool receives this
            // window's viewer control together with the command that opens it.
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenSocialMediaCommand, (sender, e) => SwitchTool(this.SocialMediaViewer, RVApplicationCommands.OpenSocialMediaCommand)));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenTelestratorCommand, (sender, e) => SwitchTool(this.TelestratorViewer, RVApplicationCommands.OpenTelestratorCommand)));
            // Reflow uses named handlers rather than a lambda, so it can carry its own CanExecute
            // check.
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenReflowCommand, this.OpenReflowCommand_Executed, this.CanOpenReflowCommand));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenRecordOutputCommand, (sender, e) => SwitchTool(this.OutputRecorder, RVApplicationCommands.OpenRecordOutputCommand)));
            // The format bar is switched with a null command, unlike the other viewer tools above.
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.SwitchFormatBarCommand, (sender, e) => SwitchTool(this.FormattingBar, null)));
            // Props, masks and the scheduler are docked tools. Their singleton instance is fetched
            // inside the lambda, so it is looked up when the command runs, not when the binding is
            // created.
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.SwitchPropsCommand, (sender, e) => SwitchDockedTool(RVProps.GetInstance())));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.SwitchMasksCommand, (sender, e) => SwitchDockedTool(RVMasks.GetInstance())));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.OpenSchedulerCommand, (sender, e) => SwitchDockedTool(ProPresenter.UI.Plugin.Scheduler.RVPro6SchedulerViewer.GetInstance())));

        }

        #endregion BindCommands

        #region ShowSelectedPresentation_Executed
        private void ShowSelectedPresentation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Check to see if there is a "last selected" presentation. If not, just go back to the
            // editor. If there is a last selected presentation, load it into the editor.
            RVPresentationInfo presInfo = null;
            // The presentation name remembered in the general preferences is used to find the
            // matching library entry.
            RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
            // A null, empty or whitespace-only name skips the search. presInfo then stays null,
            // and only the panels below are closed.
            if(!string.IsNullOrWhiteSpace(prefs.LastSelectedPresentationName))
            {
                foreach(var p in _layoutVM.LibraryVM.Presentations)
                {
                    // Names are compared with ordinal, case-sensitive string equality. The first
                    // match wins and the loop stops, so a later presentation with the same name is
                    // never chosen.
                    if(prefs.LastSelectedPresentationName == p.Name)
                    {
                        presInfo = p;
                        break;
                    }
                }
            }
            if(presInfo != null)
            {
                RVLibraryServices libraryService = RVLibraryServices.GetInstance();
                // Load the presentation into the editor.
                libraryService.SelectInLibrary(presInfo, true);
            }

            // Close all "non-editor" mode panels that may be open.
            var contiguous = RVEditorLayoutViewModel.GetInstance().ContiguousView;
            // Contiguous view is switched off only when it is currently on.
            if (contiguous)
            {
                RVEditorLayoutViewModel.GetInstance().ContiguousView = false;
            }
            // The resource center close command is aimed at the editor control. The other four
            // close commands pass a null target, and WPF then routes them from the element that
            // has keyboard focus.
            RVEditorLayout.CloseResourceCenterCommand.Execute(null, this.EditorControl);
            RVApplicationCommands.CloseBibleCommand.Execute(null, null);
            RVApplicationCommands.CloseSocialMediaCommand.Execute(null, null);
            RVApplicationCommands.CloseTelestratorCommand.Execute(null, null);
            RVApplicationCommands.CloseReflowCommand.Execute(null, null);
        }
        #endregion ShowSelectedPresentation_Executed

        #region ExecutedDisplayPatternsCommand

        /// <summary>
        /// Executed rounting for the DisplayPatternsCommand
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">executed rounted event arguments</param>
        public void ExecutedDisplayPatternsCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // A null parameter does nothing, and so does any text other than the three cases
            // below.
            if (e.Parameter != null)
            {
                // The parameter's text picks the pattern number sent to the render engine:
                // COLORBARS sends 1, BLENDGRID sends 0 and FOCUS sends 2. The match is
                // case-sensitive.
                switch (e.Parameter.ToString())
                {
                    case "COLORBARS":
                        //User turn ON the COLORBARS
                        RVSSRenderEngine.GetInstance().DisplayEdgeBlendPattern(1);
                        break;
                    case "BLENDGRID":
                        //User turn ON the BLENDGRID
                        RVSSRenderEngine.GetInstance().DisplayEdgeBlendPattern(0);
                        break;
                    case "FOCUS":
                        RVSSRenderEngine.GetInstance().DisplayEdgeBlendPattern(2);
                        break;
                }
            }
        }

        #endregion ExecutedDisplayPatternsCommand

        #region ExecutedChangeGridSizeCommand

        /// <summary>
        /// Executed rounting for the ChangeGridSizeCommand
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">executed rounted event arguments</param>
        public void ExecutedChangeGridSizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // A null parameter, or any text other than Increase or Decrease, leaves the grid size
            // unchanged.
            if (e.Parameter != null)
            {
                switch (e.Parameter.ToString())
                {
                    // Integer division rounds the current size down to a whole hundred before
                    // stepping up by 100. For example, 250 becomes 200 and then 300, and 300
                    // becomes 400.
                    case "Increase":
                        //User increase the Grid Size
                        int increaseGridSize = RVPreferencesEdgeBlend.GetInstance().GridSize / 100 * 100 + 100;
                        // The new size is written through the GridSizeText string property, not
                        // assigned to GridSize directly.
                        RVPreferencesEdgeBlend.GetInstance().GridSizeText = increaseGridSize.ToString();
                        break;
                    // Decrease rounds down the same way and then steps down by 100. For example,
                    // 250 gives 100 and 450 gives 300.
                    case "Decrease":
                        //User decrese the Grid Size
                        int decreaseGridSize = RVPreferencesEdgeBlend.GetInstance().GridSize / 100 * 100 - 100;
                        // The result has a floor of 100. For example, 150 rounds to 100, steps to
                        // 0 and is raised back to 100.
                        if (decreaseGridSize < 100)
                        {
                            decreaseGridSize = 100;
                        }
                        RVPreferencesEdgeBlend.GetInstance().GridSizeText = decreaseGridSize.ToString();
                        break;
                }
            }
        }

        #endregion ExecutedChangeGridSizeCommand

        #region InitializeDragDrop

        /// <summary>
        /// Initialize drag and drop
        /// </summary>
        private void InitializeDragDrop()
        {
            // The drag-drop scope is looked up in this window's resources under the key
            // WindowScope. If that resource is missing or of another type, the as-cast yields null
            // and no handler is attached.
            Common.DragDropFramework.DragDropScope scope = this.Resources["WindowScope"]
                as Common.DragDropFramework.DragDropScope;
            if (scope != null)
            {
                // LayoutScope_DragDropEnded runs each time a drag-drop operation within that scope
                // ends.
                scope.DragDropEnded += new EventHandler(LayoutScope_DragDropEnded);
            }
        }

        #endregion InitializeDragDrop

        #endregion Commands

        #region RegisterUIServices

        /// <summary>
        /// Registers functions that show and hide the communication slider progress indicator.
        /// </summary>
        private void RegisterUIServices()
        {
            // Each assignment stores a delegate in a static hook on RVUIServices, so code
            // elsewhere can show UI through this window without holding a reference to it.
            // Progress requests go to the progress pop-up.
            RVUIServices.ShowProgress = new Action<BackgroundWorker, string>(RVProgressPopUp.ShowProgress);
            // Progress pop-ups are anchored to the toolbar grid, so that element must already
            // exist when this method runs.
            RVProgressPopUp.PopUpTarget = this.ToolbarGrid;

            // Quit requests from elsewhere go through PromptToQuit below, which clears _forceExit
            // before running the exit sequence.
            RVUIServices.PromptToQuit = new Func<bool, bool>(this.PromptToQuit);

            // Crash reports and error logs are bound to this window's own dialog methods. The
            // ShowErrorLogger hook is the same OpenErrorLogDialog that SaveUserData calls on
            // failure.
            RVUIServices.ShowCrashReporter = new Action<Exception>(this.ShowCrashReporter);

            RVUIServices.ShowErrorLogger = new Action<Exception, string>(this.OpenErrorLogDialog);

            // The duplicate-file prompt, the cancellable progress dialog and the two media
            // repository hooks are static methods of other types, not members of this window.
            RVUIServices.PromptToFileDuplicate = new Func<bool, string, string, string>(RVFileAlreadyExistsErrorDialog.DialogueSelection);

            // The PowerPoint viewer error hook is bound to ShowPPTViewerErrorMessage below.
            RVUIServices.ShowPPTViewerErrorMessageWindow = new Func<bool>(ShowPPTViewerErrorMessage);

            RVUIServices.FileAccessFailNotify = new Action<string>(this.SaveFailed);

            RVUIServices.ShowCancellableProgress = new Action<BackgroundWorker>(RVProgressDialog.ShowProgressDialog);

            RVUIServices.ManageMediaSkipAutoCheck = new Func<string, int, string>(RVMediaRepositoryManager.ManageMediaSkipAutoCheck);

            RVUIServices.GetFileOverwriteUserResponse = new Func<ProPresenter.Common.RVFileExistsUserResponses>(RVMediaRepositoryManager.GetFileOverwriteUserResponse);

            // Messages raised through this hook go to ShowMessage, which handles the case where
            // the splash window is still on screen.
            RVUIServices.ShowMessage = new Action<string>(ShowMessage);

            RVUIServices.ShowDuplicateLicenseMessage = new Action(ShowDuplicateMessageLicense);
        }
        #endregion // RegisterUIServices

        #region ShowMessage

        public void ShowMessage(string message)
        {
            // While the splash window is showing, the message box is owned by the splash and shown
            // through its Dispatcher. Invoke runs the delegate on the thread that owns the splash
            // and waits for it to finish.
            if (RVProPresenterSplashWindow.IsShowing)
            {
                var splash = RVProPresenterSplashWindow.GetInstance();
                splash.Dispatcher.Invoke(() =>
                {
                    System.Windows.MessageBox.Show(splash, message, "ProPresenter", MessageBoxButton.OK, MessageBoxImage.Information);
                    // The splash is closed only after the user dismisses the box, because
                    // MessageBox.Show blocks until then.
                    splash.CloseSplash();
                });
            }
            else
            {
                // When no splash is showing, the application's own RVMessageBox displays the text.
                RVMessageBox.Show(message);
            }
        }

        #endregion // ShowMessage

        #region ShowDuplicateMessageLicense

        public void ShowDuplicateMessageLicense()
        {
            // The warning box is shown modally and owned by this window, so the call returns only
            // after the box is closed.
            new Registration.RVDuplicateLicenseWarningMessageBox() { Owner = this }.ShowDialog();
        }

        #endregion // ShowDuplicateMessageLicense

        #region SaveFailed

        public void SaveFailed(string Path)
        {
            var msgboxService = LocalizationSettings.CurrentSetting.MessageBoxService;
            // The path is appended directly after the localized resource text, with no separator
            // added here.
            RVMessageBox.Show(msgboxService.GetResourceString("ACCESS_PATH_FOLDER_ERROR") + Path);
        }


        #endregion // SaveFailed

        #region Application Exit Methods

        // Public services
        // -----------------------------------------------------------------------------------------

        /// <summary>
        /// Prompt whether or not the user wishes to quit the application.
        /// </summary>
        /// <param name="overrideExitConfirmation">Indicates whether or not we should override the exit confirmation.</param>
        /// <returns>Returns true if the user wishes to quit, otherwise false.</returns>
        private bool PromptToQuit(bool overrideExitConfirmation)
        {
            // Clearing _forceExit means a quit requested through this hook is never treated as
            // forced. Only overrideExitConfirmation can skip the confirmation box.
            _forceExit = false;

            return this.ApplicationExit(overrideExitConfirmation);
        }

        // Private services
        // -----------------------------------------------------------------------------------------

        /// <summary>
        /// Called when the application quits.
        /// </summary>
        /// <returns>Returns true if an application exit should be aborted.</returns>
        private bool ApplicationExit(bool overrideExitConfirmation = false)
        {
            bool exitCancelled = false;
            string quitMessage = String.Empty;

            // The screen holding the main window is found from the session's MainWindowHandle.
            // Whether that screen is the primary one is stored in the display preferences.
            IRVSession p = System.Threading.Thread.CurrentPrincipal as IRVSession;
            var currentScreen = System.Windows.Forms.Screen.FromHandle(p.MainWindowHandle);
            RVPreferencesDisplay.GetInstance().IsExitScreenPrimary = currentScreen.Primary;

            // The display preferences also record whether exactly one screen is attached: one
            // screen sets IsOnlySingleScreenAvailable to true, and two or more set it to false.
            if (System.Windows.Forms.Screen.AllScreens.Count() == 1)
                RVPreferencesDisplay.GetInstance().IsOnlySingleScreenAvailable = true;
            else
                RVPreferencesDisplay.GetInstance().IsOnlySingleScreenAvailable = false;

            // A DVD rip in progress selects a different confirmation text from the normal exit
            // message.
            if (RVDVDRipManager.Instance.IsDVDRipping)
            {
                quitMessage = ProPresenter.UI.Plugin.Resources.PluginResources.DVD_RIPPING_EXIT_MESSAGE;
            }
            else
            {
                quitMessage = ProPresenter.UI.Plugin.Resources.PluginResources.NORMAL_EXIT_MESSAGE;
            }

            // The conditions short-circuit. When confirmation is overridden or _forceExit is set,
            // the message box is never shown. Otherwise only a Yes answer continues the exit, and
            // any other answer marks it cancelled.
            if (overrideExitConfirmation || this._forceExit || RVMessageBox.Show(quitMessage, RVMessageButtons.YesNo) == RVDialogResults.Yes)
            {


                // An active rip is cancelled and DeleteInvalidFile is called before anything is
                // saved.
                if (RVDVDRipManager.Instance.IsDVDRipping)
                {
                    RVDVDRipManager.Instance.DVDRipper.CancelRip();
                    RVDVDRipManager.Instance.DeleteInvalidFile();
                }
                // Saving runs with prompting on, and it may cancel the exit only when the exit is
                // not forced.
                exitCancelled = this.SaveAll(true, !this._forceExit);

                // A forced exit continues with shutdown even if saving reported cancellation.
                if (this._forceExit || !exitCancelled)
                {
                    // Editor store and web shutdown are skipped when EditorControl is null.
                    if (EditorControl != null)
                    {
                        EditorControl.StoreShutdown();

                        EditorControl.WebShutdown();
                    }

                    // Application data is saved first. CEF shutdown, the file watchers, the view
                    // model's quit handling and registration verification then follow in that
                    // order.
                    this.SaveApplication();


                    // In case the startup process was canceled, we need to shut down CEF early or the OS will consider it unclosed.
                    ShutdownCEF();

                    RVPlaylistUserControl.DeactivateFileWatcherOnAllDrives();
                    this._layoutVM.ApplicationQuit();

                    ProPresenter.UI.Registration.RVRegistrationManager.ShutDownVerification();

                }

                // The communication service is shut down whenever the exit was confirmed, whether
                // or not the save step above reported cancellation.
                ShutdownCommunicationService();
            }
            else
            {
                // Declining the prompt returns true, telling the caller the exit was cancelled.
                // Nothing is saved or shut down in that case.
                exitCancelled = true;
            }

            return exitCancelled;

        }

        /// <summary>
        /// Neatly shut down CEF if there is a crash or early exit.
        /// </summary>
        private static void ShutdownCEF()
        {
            // Any exception from Cef.Shutdown is caught and written only to debug output, so the
            // calling exit sequence carries on either way.
            try
            {
                RVLogManager.Logger.Info("RVLayout::ShutdownCEF   Shutting down CEF...");
                CefSharp.Cef.Shutdown();
            }
            catch (Exception) { System.Diagnostics.Debug.WriteLine("CEF failed to close."); }
        }

        /// <summary>
        /// Save all open presentations. Prompt the user if they should be saved.
        /// </summary>
        /// <param name="promptUser">Indicates whether the user should be prompted to save
        /// presentations</param>
        /// <param name="canCancel">Indicates whether the user is allowed to cancel the save.</param>
        private bool SaveAll(bool promptUser, bool canCancel)
        {
            bool saveCancelled = false;

            // Save the prefences
            IRVSession curPrincipal = System.Threading.Thread.CurrentPrincipal as IRVSession;
            // Preferences and Bible license info are saved only when the current thread's
            // principal is an IRVSession. Otherwise the as-cast yields null and this step is
            // skipped, while open documents are still saved below.
            if (curPrincipal != null)
            {
                curPrincipal.ProPreferences.Save();
                RVBibleLicenseInfo.GetInstance().Save();
            }



            // Save all open documents
            RVPresentationDocument.SaveAll();


            return saveCancelled;
        }



        /// <summary>
        /// Saves all the user specific settings to their current XML file
        /// </summary>
        /// <returns></returns>
        private bool SaveApplication()
        {
            // The media description bank is saved first, then the window state, then the user XML
            // data. The returned value comes from SaveUserData alone.
            RVMediaDescriptionBank.Save();
            SaveWindowState();
            bool canSave = SaveUserData();
            return canSave;
        }

        /// <summary>
        /// Saves all the user specific XML data
        /// </summary>
        /// <returns></returns>
        private bool SaveUserData()
        {
            bool result = false;
            // An exception stops the remaining saves and is logged and reported. The result then
            // holds whatever the last completed playlist save returned, or false.
            try
            {
                // The four playlist document types are saved in turn, and result is overwritten
                // each time. After a full run it holds the DVD save's result; for example, Media
                // returning true and DVD returning false gives false.
                result = RVPlaylistDocument.Save(RVPlaylistDocumentType.Media);
                result = RVPlaylistDocument.Save(RVPlaylistDocumentType.Audio);
                result = RVPlaylistDocument.Save(RVPlaylistDocumentType.Library);
                result = RVPlaylistDocument.Save(RVPlaylistDocumentType.DVD);
                // The saves from here on run only if all four playlist saves completed without
                // throwing.
                RVPropPresentation.Save();
                RVMaskPresentation.Save();
                // Edited props, masks and templates that belong to the editor's active
                // presentation are saved here.
                RVPresentationHelper.SaveEdited_Props_Mask_Templates(this._layoutVM.EditorVM.ActivePresentation);
                RVCCLIPresentation.Save();
                ProPresenter.BO.Tools.TimerControl.RVTimerControlDocument.GetInstance().Save();
                ProPresenter.BO.Plugin.RVAnnouncementDocument.GetInstance().Save();
            }
            catch (Exception ex)
            {
                // The failure is logged at Info level with the exception text. It is then reported
                // through the same error log dialog that the ShowErrorLogger hook uses.
                RVLogManager.Logger.Info("RVLayout::SaveUserData   Saving user data failed: " + ex);
                this.OpenErrorLogDialog(ex, "RVLayout::SaveUserData");
            }

            return result;
        }

        /// <summary>
        /// Shows the PPT viewer error message.
        /// </summary>
        /// <returns></returns>
        private bool ShowPPTViewerErrorMessage()
        {
            // A new PowerPoint error window is created on each call and opened.
            RVPowerPointErrorMessageWindow rVPowerPointViewerMessage = new RVPowerPointErrorMessageWindow();
            rVPowerPointViewerMessage.Open();
            // The method returns true without waiting for or checking any result from the window.
            return true;
        }

        /// <summary>
        /// Shows the crash reporter.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void ShowCrashReporter(Exception exception)
        {
            // RVUIServices.ShowCrashReporter is bound to this method in RegisterUIServices, and it
            // passes the exception on to OpenErrorDialog.
            this.OpenErrorDialog(exception);
        }

        #endregion Application Exit Methods
    }
}
