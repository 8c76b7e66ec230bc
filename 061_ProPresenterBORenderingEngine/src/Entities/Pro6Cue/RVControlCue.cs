using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A cue that controls playback (read and written with the timeline's cues); the base cue holds what it carries.
    /// </summary>
    public class RVControlCue : RVCue
    {
        public override object Clone()
        {
            return RVPro6Serializer<RVControlCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVControlCue";
        }
    }
}
