/*
 * Builds a small always-on-top window in code, with no markup, holding one button per cue type.
 * Each button keeps a factory, so a click creates a fresh cue, adds it to the slide selected in
 * the layout view model, and opens the cue editor from this window. One instance lives in a static
 * field. The Closed handler clears that field and switches the palette command off, so the next
 * GetInstance builds a new window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The cue palette: one button per kind of cue; a click adds a new cue of that kind to the
    /// selected slide and opens its editor, as the editor's own add-cue commands do. Closing the
    /// palette turns its toolbar switch off; the next GetInstance makes a new one.
    /// </summary>
    public class RVCuePaletteUserControl : Window
    {
        /// <summary>
        /// Holds the single palette. It is null before the first GetInstance and again after the
        /// window closes.
        /// </summary>
        private static RVCuePaletteUserControl _instance;
        /// <summary>
        /// Passed by ref to EditCue, so that call can read and replace the editor popup from one
        /// click to the next.
        /// </summary>
        private Popup _cueEditor;

        private RVCuePaletteUserControl()
        {
            Title = "Cues";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            Topmost = true;

            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(CueButton("Multi-Screen", () => new RVMultiScreenCue()));
            panel.Children.Add(CueButton("Countdown Timer", () => new RVTimerCue()));
            panel.Children.Add(CueButton("Stage Display", () => new RVStageDisplayCue()));
            panel.Children.Add(CueButton("Prop", () => new RVPropCue()));
            panel.Children.Add(CueButton("Message", () => new RVMessageCue()));
            panel.Children.Add(CueButton("Social Media", () => new RVSocialMediaCue()));
            panel.Children.Add(CueButton("Communication", () => new RVCommunicationCue()));
            Content = panel;
            // A closed WPF window cannot be shown again, so clearing the field here is what lets
            // GetInstance build a usable one.
            Closed += (sender, e) =>
            {
                _instance = null;
                RVApplicationCommands.SwitchCuePaletteCommand.CommandState = false;
            };
        }

        /// <summary>
        /// Creates the window on first use only; the caller still has to show it.
        /// </summary>
        public static RVCuePaletteUserControl GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVCuePaletteUserControl();
            }
            return _instance;
        }

        private Button CueButton(string caption, Func<RVCue> createCue)
        {
            Button button = new Button { Content = caption, MinWidth = 140, Margin = new Thickness(0, 2, 0, 2) };
            // createCue runs on every click, so each click adds a new, separate cue object.
            button.Click += (sender, e) => AddCue(createCue());
            return button;
        }

        private void AddCue(RVCue cue)
        {
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            RVDisplaySlide slide = layoutViewModel == null ? null : layoutViewModel.SelectedSlide;
            // The click does nothing when there is no layout view model or no selected slide.
            if (slide == null)
                return;
            // The cue is on the slide before its editor opens.
            slide.Add(cue, false);
            RVSlideViewer.EditCue(slide, cue, this, null, ref _cueEditor);
        }
    }
}
