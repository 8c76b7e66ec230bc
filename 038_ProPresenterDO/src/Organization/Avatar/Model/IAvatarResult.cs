using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace ProPresenter.DO.Organization.Avatar.Model;

/// <summary>
/// The result of a request for the organization's avatar image.
/// </summary>
public interface IAvatarResult {
	/// <summary>
	/// Gets a value indicating whether an avatar exists for the organization.
	/// </summary>
	bool AvatarExists { get; }

	/// <summary>
	/// Tries to get the avatar image data and timestamp.
	/// </summary>
	/// <param name="imageData">
	/// The image data stream, if the request was successful; otherwise, null.
	/// </param>
	/// <param name="avatarTimestamp">
	/// A <see cref="DateTimeOffset"/> representing the timestamp of the returned avatar, if post-processing is complete.
	/// Depending on the implementation, this value may be <see langword="default"/> if the request was not successful or the post-processing isn't complete.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the request was successful; otherwise, <see langword="false"/>.
	/// </returns>
	bool TryGetAvatarData([NotNullWhen(true)] out Stream? imageData, out DateTimeOffset avatarTimestamp);
}
