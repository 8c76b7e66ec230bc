/*
 * Avatar result carrying freshly downloaded image data; TryGetAvatarData always returns true and
 * hands out the stored stream and timestamp.
 */
using System.IO;
using ProPresenter.DO.Organization.Avatar.RemoteModel;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Organization.Avatar.Model;

public sealed class NewAvatar : IAvatarResult
{
    private readonly AvatarData _avatarData;

    public NewAvatar(AvatarData avatarData)
    {
        _avatarData = avatarData;
    }

    public bool AvatarExists => true;

    public bool TryGetAvatarData([NotNullWhen(true)] out Stream? imageData, out DateTimeOffset avatarTimestamp)
    {
        // The same stream instance is returned on every call, so its read position carries over
        // from one reader to the next.
        imageData = _avatarData.ImageData;
        avatarTimestamp = _avatarData.AvatarTimestamp;

        return true;
    }
}
