using System.Windows;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.UI.SlideEditor.Slide;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Opens the editor of a slide's cue: each kind of cue that has settings has its own editor
    /// window (timer, prop, message, multi-screen, social media, stage display); other cues have
    /// nothing to edit.
    /// </summary>
    public static class RVSlideViewer
    {
        public static void EditCue(RVDisplaySlide slide, RVCue cue, FrameworkElement owner, RVSlideControl thumbnailView, ref Popup cueEditor)
        {
            // One editor at a time: an editor popup still open is closed first.
            if (cueEditor != null)
            {
                cueEditor.IsOpen = false;
                cueEditor = null;
            }

            Window editor = null;
            if (cue is RVTimerCue)
                editor = new RVTimerCueEditor((RVTimerCue)cue);
            else if (cue is RVPropCue)
                editor = new RVPropCueEditor((RVPropCue)cue);
            else if (cue is RVMessageCue)
                editor = new RVMessageCueEditor((RVMessageCue)cue);
            else if (cue is RVMultiScreenCue)
                editor = new RVMultiScreenCueEditor((RVMultiScreenCue)cue);
            else if (cue is RVSocialMediaCue)
                editor = new RVSocialMediaCueEditor((RVSocialMediaCue)cue);
            else if (cue is RVStageDisplayCue)
                editor = new RVStageDisplayCueEditor((RVStageDisplayCue)cue);

            if (editor == null)
                return;
            editor.Owner = owner == null ? null : Window.GetWindow(owner);
            editor.ShowDialog();
        }
    }
}
