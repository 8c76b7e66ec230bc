using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    /// <summary>
    /// Slide has no EnumMember attribute, so a data contract serializer cannot write it.
    /// </summary>
    [DataContract]
    public enum RVSlideType
    {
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
