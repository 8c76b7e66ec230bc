namespace ProPresenter.DO.Registration.State.Bible;

/// <summary>
/// Represents a copy of Bible that is active on a device (either locally or in another Mothership)
/// </summary>
/// <param name="DisplayName">A user friendly display string representing the device</param>
/// <param name="Hostname">The device's hostname</param>
public record ActiveCopy(string DisplayName, string Hostname);
