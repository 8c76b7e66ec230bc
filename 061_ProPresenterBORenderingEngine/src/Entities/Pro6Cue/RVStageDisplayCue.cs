using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A cue that switches the stage display; the base cue holds what it carries.
    /// </summary>
    public class RVStageDisplayCue : RVCue
    {
        public override object Clone()
        {
            return RVPro6Serializer<RVStageDisplayCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVStageDisplayCue";
        }
    }
}
