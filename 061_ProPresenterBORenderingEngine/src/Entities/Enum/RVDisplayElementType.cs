/*
 * Element kinds a slide can hold, from audio to text crawlers, with Invalid last; each carries
 * EnumMember for data contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVDisplayElementType
    {
        /// <summary>
        /// Audio is value 0, so an unset field of this type reads as Audio, not Invalid.
        /// </summary>
        [EnumMember]
        Audio,
        [EnumMember]
        Shape,
        [EnumMember]
        Text,
        [EnumMember]
        Image,
        [EnumMember]
        Video,
        [EnumMember]
        LiveVideo,
        [EnumMember]
        DVD,
        [EnumMember]
        BezierPath,
        [EnumMember]
        HTMLShape,
        [EnumMember]
        TextCrawler,
        [EnumMember]
        Invalid
    }
}
