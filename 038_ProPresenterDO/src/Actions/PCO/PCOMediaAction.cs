/*
 * A PCO action reporting the Media action type, with no behaviour of its own beyond PCOActionBase.
 */
using ProPresenter.DO.Settings;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions.PCO;

public class PCOMediaAction(IApp app) : PCOActionBase(app)
{
    public override ActionType ActionType => ActionType.Media;
}
