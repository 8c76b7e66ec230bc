using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A cue that shows its slide with one of the multi-screen configurations.
    /// </summary>
    public class RVMultiScreenCue : RVCue
    {
        /// <summary>Index into the multi-screen preferences' configurations; -1 for the selected one.</summary>
        public int LayoutIndex { get; set; } = -1;

        public override object Clone()
        {
            return RVPro6Serializer<RVMultiScreenCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVMultiScreenCue";
        }
    }
}
