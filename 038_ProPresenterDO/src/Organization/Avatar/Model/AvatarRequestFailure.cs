namespace ProPresenter.DO.Organization.Avatar.Model;

/// <summary>
/// Specifies the reason an avatar request failed, if it failed.
/// </summary>
public enum AvatarRequestFailure {
	/// <summary>
	/// No failure, the request was successful.
	/// </summary>
	None,

	/// <summary>
	/// The request was unauthorized. This could indicate that the user does not have permission, or that more authorization is required before retrying.
	/// </summary>
	Unauthorized,

	/// <summary>
	/// Another type of failure. The method also returned false, but the specific cause does not match any other failure reason.
	/// </summary>
	Other
}
