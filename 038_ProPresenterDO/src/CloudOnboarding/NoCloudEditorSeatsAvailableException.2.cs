using System;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Creating a cloud workspace needs a Cloud Editor seat that is not available.
/// </summary>
public sealed class NoCloudEditorSeatsAvailableException : InvalidOperationException
{
    /// <summary>
    /// Thrown both when counts show none free and when a seat request returns no seats or leaves a
    /// Local Editor seat.
    /// </summary>
    public NoCloudEditorSeatsAvailableException()
        : base("Every Cloud Editor seat is in use.")
    {
    }
}
