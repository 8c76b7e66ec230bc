using Jab;

namespace ProPresenter.UI.Converters.DependencyInjection
{
	/// <summary>
	/// The converters that are resolved rather than created in markup: the media inspector converter
	/// takes the app and the transition descriptions, one instance for the application (the older
	/// registrar registered it as one instance too).
	/// </summary>
	[ServiceProviderModule]
	[Singleton<MediaInspectorConverter>]
	public interface IConvertersServiceProviderModule
	{
	}
}
