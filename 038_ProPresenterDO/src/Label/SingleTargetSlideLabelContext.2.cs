/*
 * Gives label context for one slide fetched through a delegate, so cues, target and targets
 * reflect whatever slide the delegate returns at that moment.
 */
#region Namespaces

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using Pro.Common.Collections;
using Pro.DO.Label;
using System;
using System.Collections.Generic;

#endregion Namespaces

namespace ProPresenter.DO.Label;

public class SingleTargetSlideLabelContext : ISlideLabelContext
{
    #region Fields

    private readonly Func<SlideCue> _slideProvider;

    #endregion Fields

    #region Constructors

    public SingleTargetSlideLabelContext(Func<SlideCue> getSlide)
    {
        _slideProvider = getSlide;
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// The delegate is called again on every property access; nothing is cached.
    /// </summary>
    public IEnumerable<SlideCue> Cues => _slideProvider().ToEnumerable();

    public ILabel Target => _slideProvider()?.SlideAction?.Label;

    public IEnumerable<ILabel> Targets => Target.ToEnumerable();

    #endregion Properties
}
