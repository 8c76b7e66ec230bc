using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    /// <summary>
    /// Slide has an EnumMember attribute, so a data contract serializer can write it.
    /// </summary>
    [DataContract]
    public enum RVSlideType
    {
        [EnumMember]
        Slide,
        [EnumMember]
        DisplaySlide,
        [EnumMember]
        PowerPointSlide,
        [EnumMember]
        WebSlide,
        [EnumMember]
        Prop,
        [EnumMember]
        Mask,
        [EnumMember]
        RALVAVIA,
        [EnumMember]
        Template,
        [EnumMember]
        Text,
        [EnumMember]
        Audio,


    };
}
