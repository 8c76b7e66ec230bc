/*
 * Assigns a key to a slide cue in its parent presentation and clears the assignment when the
 * hotkey is missing or invalid. If another cue in any arrangement group already holds an equal
 * hotkey, the user is asked whether to replace it. Cancelling leaves everything unchanged.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.DO;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Hotkey
{
    public static class HotkeyHelper
    {
        public static void AssignHotkey(SlideCue cue, Pro.DO.Hotkey hotkey)
        {
            var presentationDocument = cue?.ParentPresentation;
            // A null cue, or a cue with no parent presentation, is ignored.
            if (presentationDocument is null) return;
            if (hotkey?.IsValid() != true)
            {
                // Passing null removes the cue's current hotkey.
                presentationDocument.AssignHotkey(cue, null);
                return;
            }

            bool overwriteHotkey()
            {
                var result = MessageDialogService.ShowDialog(LocalizedStrings.Get("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message"),
                                                             LocalizedStrings.Get("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info"),
                                                             HotkeyConflictButtons.Cancel | HotkeyConflictButtons.Replace,
                                                             HotkeyConflictButtons.Replace);
                
                // A null dialog result counts as not replacing.
                return result.GetValueOrDefault() == HotkeyConflictButtons.Replace;
            }

            // The cue itself is excluded, so reassigning its own key raises no conflict.
            if (presentationDocument.ArrangementGroups.SelectMany(g => g.Cues)
                                    .Where(s => s != cue)
                                    .Select(s => s.Hotkey)
                                    .NonNull()
                                    .Any(s => s == hotkey))
            {
                if (!overwriteHotkey()) return;
            }
            // Only the key is carried into the new SlideHotkey.
            presentationDocument.AssignHotkey(cue, new SlideHotkey(hotkey.Key));
        }
    }
}
