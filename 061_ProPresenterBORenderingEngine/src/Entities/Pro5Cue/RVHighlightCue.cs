using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro5Cue
{
    /// <summary>
    /// Cue that highlights a slide; its name and id are the base cue's.
    /// </summary>
    public class RVHighlightCue : RVCue
    {
        public override object Clone()
        {
            return RVPro6Serializer<RVHighlightCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVHighlightCue";
        }
    }
}
