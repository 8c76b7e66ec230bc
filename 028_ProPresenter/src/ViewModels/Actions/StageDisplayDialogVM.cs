/*
 * Exposes the stage presentation's layouts to a stage-display action dialog. The list is
 * re-announced whenever the cue collection of the first arrangement group changes.
 */
namespace ProPresenter.ViewModels.Actions
{
    using System.Linq;

    using global::ProPresenter.DO;
    using global::ProPresenter.DO.Cues;
    using global::ProPresenter.UI.ViewModels;

    public class StageDisplayDialogVM : ActionDialogContentVM
    {
        public StageDisplayDialogVM()
        {
            var cues = DataVault.StagePresentation.ArrangementGroups.FirstOrDefault()
                ?.Cues;

            // If there is no arrangement group, no change notification is hooked.
            if (cues is not null)
                cues.CollectionChanged += (s, e) => this.OnPropertyChanged(nameof(this.StageLayouts));
        }

        public System.Collections.Generic.IEnumerable<SlideCue>? StageLayouts => DataVault.StagePresentation.Layouts;
    }
}
