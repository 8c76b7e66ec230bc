/*
 * Assigns a slide hotkey to a cue within its presentation, and asks the user before taking a key
 * already used by another cue. A null or invalid hotkey clears the cue's hotkey instead.
 * SlideHotkey adds fixed display settings for its scrim, the on-slide marker.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.UI.DialogService;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.DO.Hotkey
{
    public static class HotkeyHelper
    {
        public static void AssignHotkey(SlideCue cue, SlideHotkey hotkey)
        {
            var presentation = cue?.ParentPresentation;
            // A cue without a parent presentation is ignored.
            if(presentation is null) return;

            if(hotkey?.IsValid() != true)
            {
                presentation.AssignHotkey(cue, null);
                return;
            }

            bool overwriteHotkey()
                => MessageDialogService.ShowDialog<HotkeyConflictButtons>(
                        Pro.Localization.LocalizedStrings.Get("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message"),
                        Pro.Localization.LocalizedStrings.Get("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info"),
                        HotkeyConflictButtons.Cancel | HotkeyConflictButtons.Replace,
                        HotkeyConflictButtons.Replace
                    ) == HotkeyConflictButtons.Replace;

            // All cues in every arrangement group except this one are checked. Because of the &&
            // order, the dialog is shown only when a match exists. Cancel or closing the dialog
            // returns and leaves every hotkey unchanged.
            if(presentation.ArrangementGroups
                .SelectMany(g => g.Cues)
                .Where(s => s != cue)
                .Select(s => s.Hotkey)
                .NonNull()
                .Any(s => s == hotkey) && !overwriteHotkey()) return;

            presentation.AssignHotkey(cue, hotkey);
        }
    }

    /// <summary>
    /// A hotkey whose scrim is always a read-only label in the top-left corner, shown in preview
    /// lists.
    /// </summary>
    public class SlideHotkey : Pro.DO.Hotkey, IScrimSource
    {
        public SlideHotkey(System.Windows.Input.Key key) : base(key) { }
        public SlideHotkey(System.Windows.Input.Key key, System.Windows.Media.Color color) : base(key, color) { }

        public ScrimPosition Position => ScrimPosition.TopLeft;

        public DisplayMode DisplayMode => DisplayMode.Label;

        public bool IsEditable => false;

        public ListViewType ListViewType => ListViewType.Preview;
    }
}
