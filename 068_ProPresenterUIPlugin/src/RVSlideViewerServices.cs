using System;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Playlist;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Work the playlist pane asks of the slide view.
    /// </summary>
    public static class RVSlideViewerServices
    {
        /// <summary>
        /// For each selected song of a plan playlist whose presentation is loaded, makes (once) the
        /// arrangement the plan's song sequence gives, under the plan's arrangement name: the
        /// presentation's groups in the order the sequence names them, and has the item play it.
        /// </summary>
        public static void CheckPCOsequence()
        {
            foreach (RVPCOPlanItem planItem in RVLibraryPlayListViewModel.GetInstance().SelectedPlaylistItems.OfType<RVPCOPlanItem>())
            {
                RVPCOSongSequence sequence = planItem.PCOSongSequence;
                RVPresentationPlaylistItem item = planItem.PresentationPlaylistItem;
                RVPresentation presentation = item == null ? null : item.PresentationDocumentItem as RVPresentation;
                if (sequence == null || presentation == null || sequence.SequenceGroupIndexes.Count == 0)
                    continue;
                string name = string.IsNullOrEmpty(planItem.Sequence_To_S_Name) ? planItem.Name : planItem.Sequence_To_S_Name;
                RVGroupArrangement arrangement = presentation.GroupArrangements.FirstOrDefault(a => a.Label != null && a.Label.Label == name);
                if (arrangement == null)
                {
                    arrangement = presentation.AddNewGroupArrangement(name);
                    while (arrangement.SlideGroups.Count > 0)
                        arrangement.RemoveSlideGroupAt(0);
                    foreach (int index in sequence.SequenceGroupIndexes)
                    {
                        string groupName = index >= 0 && index < sequence.GroupNames.Count ? sequence.GroupNames[index] : null;
                        RVSlideGroup group = presentation.MasterArrangement.SlideGroups.FirstOrDefault(g => g.Label != null && string.Equals(g.Label.Label, groupName, StringComparison.CurrentCultureIgnoreCase));
                        if (group != null)
                            arrangement.AddSlideGroup(group);
                    }
                }
                item.GroupArrangement = arrangement;
            }
        }
    }
}
