namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Alpha key output target: None (the default), Self, or Other.
/// </summary>
public enum AlphaKeyOutputDevice {
	None,
	Self,
	Other
}
