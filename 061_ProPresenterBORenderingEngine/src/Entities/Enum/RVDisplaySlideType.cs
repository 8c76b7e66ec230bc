/*
 * Kinds of display slide, with None as zero, so an unset value reads as None; every member carries
 * EnumMember for data contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVDisplaySlideType
    {
        [EnumMember]
        None,
        [EnumMember]
        TwitterSlide,
        [EnumMember]
        MediaSlide,
        [EnumMember]
        PropSlide,
        [EnumMember]
        PresentationSlide,
        [EnumMember]
        MessageSlide,
        [EnumMember]
        MaskSlide,
        [EnumMember]
        TwitterMediaSlide,
        [EnumMember]
        InstagramSlide
    };
}
