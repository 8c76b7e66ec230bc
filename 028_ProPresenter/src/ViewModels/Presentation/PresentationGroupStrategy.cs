using System.Collections.Generic;
using System.Linq;
using Pro.DO.Label;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels.Presentation;

/// <summary>
/// Puts the slides made from a dropped folder into the presentation's group whose label is named
/// after the folder; slides whose folder names no group label keep their group.
/// </summary>
public class PresentationGroupStrategy(IEnumerable<GroupLabel> groupLabels) : IActionRepositoryGroupStrategy
{
    public void AssignGroup(IActionRepoContainer container, string label, IEnumerable<IActionRepository> repos)
    {
        if ((container as IDocumentCue)?.DocumentAction?.Presentation is not { } presentation
            || groupLabels.FirstOrDefault(g => g.Name == label) is not { } groupLabel)
            return;
        var slides = repos.ToHashSet();
        var arrangement = presentation.ActiveArrangement ?? presentation.DefaultArrangement;
        presentation.AssignGroupLabel(groupLabel, arrangement.ArrangedCues.Where(cue => slides.Contains(cue.Source)).ToArray());
    }
}
