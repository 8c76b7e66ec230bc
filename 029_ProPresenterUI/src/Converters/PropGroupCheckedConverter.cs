/*
 * Lets the shared group-checked logic count a prop cue as part of an action when the action is a
 * PropAction holding that cue's ID.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.Converters
{
    public class PropGroupCheckedConverter: GroupCheckedConverterBase<IPropGroup, IPropCue>
    {
        public override bool DoesGroupContainActionItem(IPropCue item, ActionBase action)
            => action is PropAction pa && item.ID == pa.PropID;
    }
}
