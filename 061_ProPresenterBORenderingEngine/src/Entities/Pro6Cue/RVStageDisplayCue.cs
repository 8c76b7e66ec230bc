using System;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    /// <summary>
    /// A cue that switches the stage display; the base cue holds what it carries.
    /// </summary>
    public class RVStageDisplayCue : RVCue
    {
        public RVStageDisplayCue()
        {
            ActionType = Enum.RVCueAction.RVStageDisplayCue;
        }

        /// <summary>A cue that switches the stage display to the layout at this index of the stage display document.</summary>
        public RVStageDisplayCue(int layoutIndex) : this()
        {
            LayoutIndex = layoutIndex;
        }

        /// <summary>The ID of the layout switched to.</summary>
        [DataMember]
        public Guid LayoutUuid { get; set; }

        [DataMember]
        public string LayoutName { get; set; }

        [DataMember]
        public int LayoutIndex { get; set; }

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
