namespace ProPresenter.DO.APlay;

/// <summary>
/// The content provider Core is asked for when A-Play is used: at startup and when its service is resolved.
/// </summary>
public static class APlayProviderSelection
{
	public const global::ContentProvider.ContentProviderType ProviderType = global::ContentProvider.ContentProviderType.Aplay;
}
