/*
 * Gives label context for several arranged cues at once. It exposes their source slide cues, the
 * label of one chosen target cue, and the labels gathered from every cue.
 */
#region Namespaces

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using Pro.Common.Collections;
using Pro.DO.Label;
using System.Collections.Generic;
using System.Linq;

#endregion Namespaces

namespace ProPresenter.DO.Label;

public class MultiTargetSlideLabelContext : ISlideLabelContext
{
    #region Fields

    private readonly ArrangedCue _target;
    private readonly IEnumerable<ArrangedCue> _cues;

    #endregion Fields

    #region Constructors

    public MultiTargetSlideLabelContext(IEnumerable<ArrangedCue> targetCues, ArrangedCue targetCue)
    {
        // Copied to an array once, so later changes to the passed sequence do not alter this
        // context.
        _cues = targetCues.ToArray();
        _target = targetCue;
    }

    #endregion Constructors

    #region Properties

    public IEnumerable<SlideCue> Cues => _cues.Select(s => s.Source);

    /// <summary>
    /// A null target cue or a cue with no slide action gives a null Target.
    /// </summary>
    public ILabel Target => _target?.Source.SlideAction?.Label;

    public IEnumerable<ILabel> Targets => Cues.Select(s => s.SlideAction?.Label).NotNull();

    #endregion Properties
}
