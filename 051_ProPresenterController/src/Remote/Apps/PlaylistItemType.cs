/*
 * Playlist item kinds, each serialized under the string in its EnumMember attribute, such as
 * playlistItemTypeHeader for Header.
 */
using System.Runtime.Serialization;

namespace ProPresenter.Controller.Remote.Apps;

public enum PlaylistItemType
{
    [EnumMember(Value = "playlistItemTypePresentation")]
    Presentation,

    [EnumMember(Value = "playlistItemTypeHeader")]
    Header,

    [EnumMember(Value = "playlistItemTypeAudio")]
    Audio,

    [EnumMember(Value = "playlistItemTypeVideo")]
    Video,
}
