/*
 * Declares a Jab service-provider module that imports the converters module, registers three
 * singleton services, and resolves three transient interfaces through its static factory methods
 * instead of constructing them.
 */
using Jab;
using ProPresenter.UI.ViewModels;
using ProPresenter.Rendering.Web;
using ProPresenter.UI.Converters.DependencyInjection;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.Web;
using Pro.CoreApplication.Document;

namespace ProPresenter.UI.DependencyInjection
{
	[ServiceProviderModule]
	[Import<IConvertersServiceProviderModule>]
	[Singleton<IMediaActionService, MediaActionService>]
	[Singleton<WebFillBrowserFactory>]
	[Singleton<IDocumentService, DocumentService>]
	[Transient<IWebFillBrowserFactory>(Factory = nameof(GetWebFillBrowserFactory))]
	[Transient<IActionDialogService>(Factory = nameof(GetActionDialigService))]
	[Transient<ITemplateVM>(Factory = nameof(GetTemplateVM))]
	public interface IProPresenterUiServiceProviderModule
		{
			/// <summary>
			/// Hands back the injected singleton, so IWebFillBrowserFactory and
			/// WebFillBrowserFactory resolve to one shared instance.
			/// </summary>
			public static IWebFillBrowserFactory GetWebFillBrowserFactory(WebFillBrowserFactory factory) => factory;
			/// <summary>
			/// Asks the main layout view model for its dialog service on every resolution.
			/// </summary>
			public static IActionDialogService GetActionDialigService(IMainLayoutVM mainLayoutVM) => mainLayoutVM.GetActionDialogService();
			/// <summary>
			/// Reads TemplateVM from the main layout view model each time it is resolved.
			/// </summary>
			public static ITemplateVM GetTemplateVM(IMainLayoutVM mainLayoutVM) => mainLayoutVM.TemplateVM;
		}
}
