/*
 * Cue categories with explicit values 0 to 8, each marked EnumMember for data contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVCueType
    {
        /// <summary>
        /// Media is 0, so an unset field of this type reads as Media.
        /// </summary>
        [EnumMember]
        Media = 0,
        [EnumMember]
        Control = 1,
        [EnumMember]
        Highlight = 2,
        [EnumMember]
        Dispatch = 3,
        [EnumMember]
        ActionControl = 4,
        [EnumMember]
        PCOPlanCue = 5,
        [EnumMember]
        Clear = 6,
        [EnumMember]
        HeaderCue = 7,
        [EnumMember]
        Pro6Cue = 8
    } 
}
