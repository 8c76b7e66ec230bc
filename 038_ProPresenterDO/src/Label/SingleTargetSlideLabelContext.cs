/*
 * Describes a label edit on a single slide. The slide is fetched again through the supplied
 * delegate on every property read, so the results follow whichever slide the delegate currently
 * returns.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.DO.Label;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Label;

public class SingleTargetSlideLabelContext : ISlideLabelContext
{
    private readonly Func<SlideCue> _slideProvider;
    public IEnumerable<SlideCue> Cues => _slideProvider().ToEnumerable();
    public ILabel Target => _slideProvider()?.SlideAction?.Label;
    public IEnumerable<ILabel> Targets => Target.ToEnumerable();

    public SingleTargetSlideLabelContext(Func<SlideCue> getSlide)
    {
        _slideProvider = getSlide;
    }
}
