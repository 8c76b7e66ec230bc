using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A slide cue that acts on a countdown timer; RVTimerCueEditor edits it.
    /// </summary>
    public class RVTimerCue : RVCue
    {
        public RVTimerCue()
        {
            this.DisplayName = "Timer";
            this.ActionType = RVCueAction.RVTimerCue;
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVTimerCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVTimerCue";
        }
    }
}
