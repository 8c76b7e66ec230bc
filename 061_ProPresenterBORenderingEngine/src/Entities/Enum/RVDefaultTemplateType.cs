/*
 * Default template kinds, with None first so it is the zero default; every member carries
 * EnumMember for data contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVDefaultTemplateType
    {
        [EnumMember]
        None,
        [EnumMember]
        Presentation,
        [EnumMember]
        Bibles,
        [EnumMember]
        Messages,
        [EnumMember]
        Twitter,
        [EnumMember]
        TwitterMedia,
        [EnumMember]
        Instagram
    };
}
