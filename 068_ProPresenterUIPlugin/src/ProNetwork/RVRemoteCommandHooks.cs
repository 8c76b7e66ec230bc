/*
 * Connects each remote command delegate on the handler singleton to an action in the running
 * application. Attach has to run before remote commands arrive, because until then the handler has
 * nothing to call. Commands that change what is shown are wrapped in OnUIThread, so editor, timer,
 * announcement and stage display objects are touched only on the dispatcher thread. Login and the
 * two read-only queries, current slide index and timer values, run on whatever thread the handler
 * calls from. Indexed commands pass through small helpers that ignore an index outside the
 * collection instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor.ViewModel;

namespace ProPresenter.UI.Plugin.ProNetwork
{
    /// <summary>
    /// Fills the remote command handler's hooks: a remote app signs in with one of the remote
    /// passwords of the network preferences, and its slide, clear, clock, message and stage display
    /// commands act on the editor view model, the action commands (on the main window), the timer
    /// document, the messages and the stage display. Commands that change what is shown run on the
    /// UI thread.
    /// </summary>
    public static class RVRemoteCommandHooks
    {
        /// <summary>
        /// Each line assigns the delegate with =, so calling Attach again replaces the earlier
        /// hooks rather than adding to them.
        /// </summary>
        public static void Attach()
        {
            RVRemoteCommandHandler handler = RVRemoteCommandHandler.Instance;
            handler.RemoteLoginCmdExecute = Login;
            // Path and index come straight from the remote, so a slide trigger can also switch the
            // active presentation before it selects the slide.
            handler.RemoteSlideTriggerCmdExecute = (path, index) => OnUIThread(() => TriggerSlide(path, index));
            handler.RemoteTriggerNextSlideCmdExecute = () => OnUIThread(() => Execute(RVActionCommands.NextSlideCommand, null));
            handler.RemoteTriggerPreviousSlideCmdExecute = () => OnUIThread(() => Execute(RVActionCommands.PreviousSlideCommand, null));
            handler.RemoteClearAllCmdExecute = mode => OnUIThread(() => Clear(mode));
            // This query is not wrapped in OnUIThread, so the editor view model is read on the
            // caller's thread.
            handler.RemoteCurrentSlideIndexCommand = CurrentSlideIndex;
            // Returns the live countdown collection itself, read on the caller's thread, and not a
            // copy.
            handler.RemoteTimerValuesCommand = () => RVTimerControlDocument.GetInstance().CountdownTimers;
            // Start and stop pass the timer document as the command parameter, while reset on the
            // next line passes null.
            handler.RemoteTimerStartCommand = index => OnUIThread(() => Timer(index, timer => timer.StartCountdownCommand.Execute(RVTimerControlDocument.GetInstance())));
            handler.RemoteTimerStopCommand = index => OnUIThread(() => Timer(index, timer => timer.StopCountdownCommand.Execute(RVTimerControlDocument.GetInstance())));
            handler.RemoteTimerResetCommand = index => OnUIThread(() => Timer(index, timer => timer.ResetCountdownCommand.Execute(null)));
            handler.RemoteTimerStartAllCommand = () => OnUIThread(() => RVTimerControlDocument.GetInstance().StartAllTimers());
            handler.RemoteTimerStopAllCommand = () => OnUIThread(() => RVTimerControlDocument.GetInstance().StopAllTimers());
            handler.RemoteTimerResetAllCommand = () => OnUIThread(() => RVTimerControlDocument.GetInstance().ResetAllTimers());
            // A new announcement view model is built on every call; it gets the fields from the
            // remote and the message chosen by index.
            handler.RemoteTriggerMessageCommand = (index, fields) => OnUIThread(() => Message(index, message => new RVAnnouncementViewModel().DisplayAnnouncement(message, fields)));
            handler.RemoteMessageClearCommand = index => OnUIThread(() => Message(index, message => new RVAnnouncementViewModel().HideAnnouncement(message)));
            handler.RemoteTriggerStageDisplayMessageCommand = text => OnUIThread(() => StageDisplayMessage(text, true));
            // Hide only turns visibility off and keeps the text, whereas clear on the next line
            // also empties the text.
            handler.RemoteHideStageDisplayMessageCommand = () => OnUIThread(() => RVPro6StageDisplayViewModel.GetInstance().IsStageDisplayMessageVisible = false);
            handler.RemoteClearStageDisplayMessageCommand = () => OnUIThread(() => StageDisplayMessage(string.Empty, false));
            handler.RemoteChangeStageDisplayLayoutCommand = index => OnUIThread(() => ChangeStageDisplayLayout(index));
        }

        /// <summary>
        /// The controller password gives control, the observer password watching only; an empty
        /// password of the preferences matches nothing.
        /// </summary>
        public static RVRemoteAccessMode Login(string password)
        {
            RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();
            // Controller is checked first, so if both preferences hold the same password, that
            // password logs in as Controller. The == comparison is ordinal and case-sensitive.
            if (!string.IsNullOrEmpty(network.ProRemoteControllerPassword) && password == network.ProRemoteControllerPassword)
                return RVRemoteAccessMode.Controller;
            if (!string.IsNullOrEmpty(network.ProRemoteObserverPassword) && password == network.ProRemoteObserverPassword)
                return RVRemoteAccessMode.Observer;
            // A null password from the remote also ends here, because it can only equal a
            // preference that IsNullOrEmpty has already excluded.
            return RVRemoteAccessMode.None;
        }

        /// <summary>
        /// Shows the slide at the index of the presentation at the path (the active one when the path
        /// is empty or names it); an index outside the presentation does nothing.
        /// </summary>
        public static void TriggerSlide(string presentationPath, int index)
        {
            RVEditorLayoutViewModel editor = RVEditorLayoutViewModel.GetInstance();
            IRVPresentation presentation = editor.ActivePresentation;
            // The comparison ignores case, so "D:\Shows\Intro" and "d:\shows\INTRO" both count as
            // the active presentation and nothing is fetched.
            if (!string.IsNullOrEmpty(presentationPath) && (presentation == null || !string.Equals(presentation.PresentationPath, presentationPath, StringComparison.OrdinalIgnoreCase)))
            {
                // If the fetch fails, the method returns before touching the editor, so the
                // current presentation stays active.
                presentation = RVPresentationDocument.FetchPresentation(presentationPath);
                if (presentation == null)
                    return;
                // The presentation switches before the index is checked, so a valid path with
                // index 99 on a 10-slide presentation still changes the presentation but selects
                // no slide.
                editor.ActivePresentation = presentation;
            }
            // presentation is still null here when no path was given and nothing is active.
            if (presentation != null && index >= 0 && index < presentation.Slides.Count)
                editor.ActiveSlide = presentation.Slides[index];
        }

        /// <summary>The position of the slide shown in the active presentation, -1 for none.</summary>
        public static int CurrentSlideIndex()
        {
            RVEditorLayoutViewModel editor = RVEditorLayoutViewModel.GetInstance();
            if (editor.ActivePresentation == null || editor.ActiveSlide == null)
                return -1;
            // IndexOf also gives -1 when the active slide is not in the active presentation's
            // slide list.
            return editor.ActivePresentation.Slides.IndexOf(editor.ActiveSlide);
        }

        /// <summary>
        /// Maps each clear mode to one routed command. Any mode not listed matches no case and does
        /// nothing. Logo passes true as its parameter, and every other mode passes null.
        /// </summary>
        private static void Clear(RVRemoteClearMode mode)
        {
            switch (mode)
            {
                case RVRemoteClearMode.ALL:
                    Execute(RVActionCommands.ClearAllCommand, null);
                    break;
                case RVRemoteClearMode.Slide:
                    Execute(RVActionCommands.ClearSlideCommand, null);
                    break;
                case RVRemoteClearMode.Background:
                    Execute(RVActionCommands.ClearBackgroundCommand, null);
                    break;
                case RVRemoteClearMode.Props:
                    Execute(RVActionCommands.ClearPropsCommand, null);
                    break;
                case RVRemoteClearMode.Audio:
                    Execute(RVActionCommands.ClearAudioCommand, null);
                    break;
                case RVRemoteClearMode.Logo:
                    Execute(RVActionCommands.GoToLogoCommand, true);
                    break;
            }
        }

        /// <summary>Runs the routed command on the main window, where its bindings are.</summary>
        private static void Execute(RoutedCommand command, object parameter)
        {
            // With no application or no main window there is no target, so the command is dropped
            // without any error.
            IInputElement target = Application.Current == null ? null : Application.Current.MainWindow;
            // CanExecute is asked against the main window, so the window's command bindings can
            // refuse the command before Execute runs.
            if (target != null && command.CanExecute(parameter, target))
                command.Execute(parameter, target);
        }

        /// <summary>
        /// Index 3 on three timers, a negative index, or a null collection all leave the action
        /// unrun.
        /// </summary>
        private static void Timer(int index, Action<RVTimerPlaceholder> action)
        {
            RVObservableCollection<RVTimerPlaceholder> timers = RVTimerControlDocument.GetInstance().CountdownTimers;
            if (timers != null && index >= 0 && index < timers.Count)
                action(timers[index]);
        }

        private static void Message(int index, Action<RVAnnouncement> action)
        {
            IList<RVAnnouncement> messages = RVAnnouncementDocument.GetInstance().Messages;
            // Same bounds check as Timer, applied to the announcement list.
            if (index >= 0 && index < messages.Count)
                action(messages[index]);
        }

        private static void StageDisplayMessage(string text, bool visible)
        {
            RVPro6StageDisplayViewModel stageDisplay = RVPro6StageDisplayViewModel.GetInstance();
            // The text is set before visibility, so the message already holds its new text when it
            // becomes visible.
            stageDisplay.Message = text;
            stageDisplay.IsStageDisplayMessageVisible = visible;
        }

        private static void ChangeStageDisplayLayout(int index)
        {
            RVStageDisplayDocument document = RVStageDisplayDocument.GetInstance();
            // An index outside the layout templates leaves the current layout unchanged.
            if (index >= 0 && index < document.LayoutTemplates.Count)
                RVPro6StageDisplayViewModel.GetInstance().CurrentLayout = document.LayoutTemplates[index];
        }

        private static void OnUIThread(Action action)
        {
            Application application = Application.Current;
            // Runs at once when already on the dispatcher thread or when no application exists.
            // Otherwise Dispatcher.Invoke blocks the remote caller until the UI thread has run the
            // action, and any exception from the action is raised on the caller's thread.
            if (application == null || application.Dispatcher.CheckAccess())
                action();
            else
                application.Dispatcher.Invoke(action);
        }
    }
}
