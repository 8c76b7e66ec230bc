/*
 * Result meaning the cached avatar should be kept: AvatarExists stays true but no data is
 * returned. Failure records the reason, and it is None when the server reported the same
 * timestamp.
 */
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Organization.Avatar.Model;

public sealed class UnchangedAvatar : IAvatarResult
{
    public UnchangedAvatar(AvatarRequestFailure failure = AvatarRequestFailure.None)
    {
        Failure = failure;
    }

    public AvatarRequestFailure Failure { get; }

    public bool AvatarExists => true;

    public bool TryGetAvatarData([NotNullWhen(true)] out Stream? imageData, out DateTimeOffset avatarTimestamp)
    {
        imageData = null;
        avatarTimestamp = default;

        return false;
    }
}
