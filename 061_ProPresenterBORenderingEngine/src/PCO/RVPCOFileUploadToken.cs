/*
 * Carries the PCO plan item that an upload refers to, set once in the constructor.
 */
using ProPresenter.BO.RenderingEngine.Entities;
namespace ProPresenter.BO.RenderingEngine.PCO
{
    public class RVPCOFileUploadToken
    {
        public RVPCOPlanItem PlanItem { get; private set; }

        public RVPCOFileUploadToken(RVPCOPlanItem planItem)
        {
            PlanItem = planItem;
        }
    }
}
