/*
 * Classifies audio content, with None as zero; every member carries EnumMember so data contract
 * serialization writes it.
 */
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum AudioType
    {
        [EnumMember]
        None,
        [EnumMember]
        AudioTrack,
        [EnumMember]
        SoundEffect,
        [EnumMember] AudioBook,
        [EnumMember] AUDIO_IN_OUT,
        [EnumMember] CONTINUOUS,
    }
}
