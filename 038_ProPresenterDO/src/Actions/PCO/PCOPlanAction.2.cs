/*
 * A PCO plan action that reports ActionType.Document and takes all other behavior from
 * PCOActionBase.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Actions.PCO
{
    public class PCOPlanAction(IApp app) : PCOActionBase(app)
    {
        public override ActionType ActionType => ActionType.Document;
    }
}
