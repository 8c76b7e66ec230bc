/*
 * Playlist document kinds, with Audio as zero and None in the middle at 4; every member has
 * EnumMember for data contract serialization.
 */
using System;

using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVPlaylistDocumentType
    {
        [EnumMember]
        Audio,
        [EnumMember]
        DVD,
        [EnumMember]
        Library,
        [EnumMember]
        Media,
        [EnumMember]
        None,
        [EnumMember]
        Production,
        [EnumMember]
        RVPlaylistDocumentTypeMediaCollectionNDI,
        [EnumMember] Function,
    };
}
