using System;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// The device's own seat may not create a cloud workspace.
/// </summary>
public sealed class SeatDoesNotAllowCloudWorkspaceException : InvalidOperationException
{
    /// <summary>
    /// Thrown last, after any seat request, when registration does not explicitly allow creation.
    /// </summary>
    public SeatDoesNotAllowCloudWorkspaceException()
        : base("The device's seat does not allow creating a cloud workspace.")
    {
    }
}
