/*
 * Collection of StaticSL guides with helpers that add or remove several at once, each item raising
 * its own change event.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ProPresenter.DO.Slide.Custom;

/// <summary>
/// The guide lines placed on a slide.
/// </summary>
public class StaticGuideCollection : ObservableCollection<StaticSL>
{
    public void AddStaticSLs(IEnumerable<StaticSL> guides)
    {
        // Snapshots the input first, so passing this collection itself, or a query over it, does
        // not fail partway through.
        foreach (var guide in guides.ToArray())
            Add(guide);
    }

    public void RemoveStaticSLs(IEnumerable<StaticSL> guides)
    {
        foreach (var guide in guides.ToArray())
            Remove(guide);
    }
}
