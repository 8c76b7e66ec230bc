/*
 * Holds the primary label target and the full set of targets.
 */
using System.Collections.Generic;
#pragma warning disable CS0618 // Type or member is obsolete
using Pro.DO.Label;

namespace ProPresenter.DO.Label
{
    public interface ILabelContext
    {
        ILabel Target { get; }
        IEnumerable<ILabel> Targets { get; }
    }
}
