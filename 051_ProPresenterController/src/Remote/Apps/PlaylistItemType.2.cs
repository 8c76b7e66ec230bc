/*
 * Playlist item kinds for the remote apps, where each EnumMember value is the string the member
 * serializes to under data-contract serialization.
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
    Video
}
