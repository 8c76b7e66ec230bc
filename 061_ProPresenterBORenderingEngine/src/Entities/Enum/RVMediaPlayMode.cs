/*
 * Media play modes, with Stop as the zero default and None last; each carries EnumMember for data
 * contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVMediaPlayMode
    {
        [EnumMember]
        Stop,
        [EnumMember]
        Loop,
        [EnumMember]
        Next,
        [EnumMember]
        GoToSelection,
        [EnumMember]
        SoftLoop,
        [EnumMember]
        None,
    };
}
