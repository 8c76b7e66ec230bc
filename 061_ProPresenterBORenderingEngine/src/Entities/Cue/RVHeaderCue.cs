using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Cue
{
    /// <summary>
    /// Cue of a playlist header: it carries the header's name (DisplayName) and id (CueID), which
    /// the base cue reads and writes.
    /// </summary>
    public class RVHeaderCue : RVCue
    {
        public RVHeaderCue()
        {
            DisplayName = "Header";
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVHeaderCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVHeaderCue";
        }
    }
}
