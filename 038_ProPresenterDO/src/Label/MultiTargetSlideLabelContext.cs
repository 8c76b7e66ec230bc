/*
 * Describes a label edit that spans several arranged cues. It exposes their source slide cues, the
 * label of one designated target cue, and the non-null labels of all the cues.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Label;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Label;

public class MultiTargetSlideLabelContext : ISlideLabelContext
{
    private readonly ArrangedCue _target;
    private readonly IEnumerable<ArrangedCue> _cues;

    public IEnumerable<SlideCue> Cues => _cues.Select(s => s.Source);
    public ILabel Target => _target?.Source.SlideAction?.Label;
    public IEnumerable<ILabel> Targets => Cues.Select(s => s.SlideAction?.Label).NotNull();

    public MultiTargetSlideLabelContext(IEnumerable<ArrangedCue> targetCues, ArrangedCue targetCue)
    {
        // Copied into an array so the cue set is fixed at construction and later reads do not
        // re-run the caller's query.
        _cues = targetCues.ToArray();
        _target = targetCue;
    }
}
