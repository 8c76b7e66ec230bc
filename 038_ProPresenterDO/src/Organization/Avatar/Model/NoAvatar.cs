/*
 * Result meaning the organization has no avatar: AvatarExists is false and TryGetAvatarData yields
 * no stream and a default timestamp.
 */
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Organization.Avatar.Model;

public sealed class NoAvatar : IAvatarResult
{
    public bool AvatarExists => false;

    public bool TryGetAvatarData([NotNullWhen(true)] out Stream? imageData, out DateTimeOffset avatarTimestamp)
    {
        imageData = null;
        avatarTimestamp = default;

        return false;
    }
}
