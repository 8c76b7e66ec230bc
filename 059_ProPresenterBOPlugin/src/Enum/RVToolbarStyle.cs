/*
 * Serializable toolbar display styles: icon with text, icon only, or text only.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Plugin.Enum
{
    [DataContract]
    public enum RVToolbarStyle
    {
        [EnumMember]
        IconWithText = 0x0,
        [EnumMember]
        IconOnly = 0x1,
        [EnumMember]
        TextOnly = 0x2
    }
}
