/*
 * Names render layers alongside Any, All and None values; each member carries EnumMember so data
 * contract serialization writes it.
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum LayerType
    {
        [EnumMember]
        SlideFill,
        [EnumMember]
        LiveVideo,
        [EnumMember]
        Background,
        [EnumMember]
        Slide,
        [EnumMember]
        Prop,
        [EnumMember]
        Mask,
        [EnumMember]
        Audio,
        /// <summary>
        /// Any and All sit mid-list, so their implicit values are 7 and 8; inserting a member above
        /// them shifts those numbers.
        /// </summary>
        [EnumMember]
        Any,
        [EnumMember]
        All,
        [EnumMember]
        Dvd,
        [EnumMember]
        Message,
        [EnumMember]
        None,
        [EnumMember]
        Announcements
    }
}
