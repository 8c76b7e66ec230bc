using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A cue for the communication devices, added to a slide from the reflow editor; the base cue
    /// holds what it carries.
    /// </summary>
    public class RVCommunicationCue : RVCue
    {
        public override object Clone()
        {
            return RVPro6Serializer<RVCommunicationCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVCommunicationCue";
        }
    }
}
