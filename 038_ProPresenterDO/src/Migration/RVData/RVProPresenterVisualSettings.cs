/*
 * Wraps one optional prop transition block, declared as a child element.
 */
using Pro.Serialization.Control;

namespace ProPresenter.DO.Migration.RVData;

public class RVProPresenterVisualSettings
{
    [Child]
    [Alias("PropTrasitionData", typeof(RVPropTransitionData), false)]
    public RVPropTransitionData? PropTransitionData { get; set; }
}
