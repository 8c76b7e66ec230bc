namespace ProPresenter.UI;

/// <summary>
/// Holds the license key as a compile-time constant. Constants are copied into every assembly that
/// reads them, so a changed value needs those assemblies rebuilt.
/// </summary>
public static class Licenses
{
	//Please ensure you are not uploading this key to public branches
	public const string ProPresenterLicense = "";
}
