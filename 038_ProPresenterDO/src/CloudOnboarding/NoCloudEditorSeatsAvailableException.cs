namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Thrown when every Cloud Editor seat is in use during cloud conversion.
/// </summary>
public sealed class NoCloudEditorSeatsAvailableException : InvalidOperationException
{
	/// <summary>
	/// Initializes a new instance of the <see cref="NoCloudEditorSeatsAvailableException"/> class.
	/// </summary>
	public NoCloudEditorSeatsAvailableException()
		: base("Every Cloud Editor seat is in use.")
	{
	}
}
