namespace ProPresenter.Controller.Ndi;

/// <summary>An active IPv4 network adapter that can be selected for NDI output.</summary>
/// <param name="Id">The stable operating-system adapter identifier.</param>
/// <param name="Name">The adapter's display name.</param>
/// <param name="IPv4Address">The adapter's primary IPv4 address.</param>
public sealed record NdiAdapter(string Id, string Name, string IPv4Address);
