namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Thrown when the device's seat does not allow creating a cloud workspace.
/// </summary>
public sealed class SeatDoesNotAllowCloudWorkspaceException : InvalidOperationException
{
	/// <summary>
	/// Initializes a new instance of the <see cref="SeatDoesNotAllowCloudWorkspaceException"/> class.
	/// </summary>
	public SeatDoesNotAllowCloudWorkspaceException()
		: base("The device's seat does not allow creating a cloud workspace.")
	{
	}
}
