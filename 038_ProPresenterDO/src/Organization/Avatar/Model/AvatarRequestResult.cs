/*
 * Avatar fetch outcome: whether one exists, and a Try method whose image stream is non-null
 * whenever it returns true.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace ProPresenter.DO.Organization.Avatar.Model;

public enum AvatarRequestFailure
{
	None,
	Unauthorized,
	Other,
}

public interface IAvatarResult
{
	bool AvatarExists { get; }

	bool TryGetAvatarData (
		[NotNullWhen ( true )] out Stream? imageData,
		out System.DateTimeOffset avatarTimestamp );
}
