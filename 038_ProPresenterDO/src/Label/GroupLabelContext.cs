/*
 * Names the arranged cues a label change targets plus one target cue; Target reads that cue's
 * group label, and Targets gathers the cues' labels, skipping null ones.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Label;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.DO.Label;

public class GroupLabelContext : ILabelContext
{
    public IReadOnlyCollection<ArrangedCue>? Cues { get; }
    public ILabel? Target => _targetCue?.GroupLabel;
    public IEnumerable<ILabel>? Targets => Cues?.Select(s => s.GroupLabel).NonNull();
    private readonly ArrangedCue? _targetCue;

    public GroupLabelContext(IReadOnlyCollection<ArrangedCue>? targetCues, ArrangedCue? targetCue)
    {
        Cues = targetCues;
        _targetCue = targetCue;
    }
}
