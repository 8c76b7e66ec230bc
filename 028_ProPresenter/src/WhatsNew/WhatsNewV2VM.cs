using System;
using System.Collections.Generic;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Web;
using ProPresenter.DO.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;

namespace ProPresenter.WhatsNew
{
	/// <summary>
	/// The display model for the new and improved What’s New panel as shown after an update
	/// or at the Help > What's New menu.
	/// </summary>
	public partial class WhatsNewV2VM : LinkedObservableObjectBase, IWhatsNewV2VM
	{
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;

		public IEnumerable<IFeatureItemVM> Features { get; set; }

		/// <summary>
		/// Feature view models are built once here, so later changes to the JSON provider's
		/// features are not reflected until a new instance is created.
		/// </summary>
		public WhatsNewV2VM(IWhatsNewContentProviderFromJson whatsNewContentProviderFromJson, IFeatureFactory featureFactory, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
		{
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;

			// Generate our features
			var features = new List<IFeatureItemVM>();
			// Order of the panel follows the order returned by the provider; the factory is called
			// once per feature with no filtering.
			foreach (var feature in whatsNewContentProviderFromJson.GetFeatures())
			{
				var vm = featureFactory.Create(feature);
				features.Add(vm);
			}

			Features = features;
			AccentColor = whatsNewContentProviderFromJson.AccentColor;
			Version = whatsNewContentProviderFromJson.Version;
		}

		/// <summary>
		/// The toolkit generates a public Version property from this field that raises change
		/// notification.
		/// </summary>
		[ObservableProperty]
		private Version _version;

		[ObservableProperty]
		private System.Windows.Media.Color _accentColor;

		/// <summary>
		/// Link the user to our website to learn more.
		/// </summary>
		[RelayCommand]
		private void GotoLink()
		{

			// The link comes from the web source provider at click time rather than being stored,
			// so each click asks for it again.
			_hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.WhatsNew));
		}

		/// <summary>
		/// Closes the What’s New window.
		/// </summary>
		[RelayCommand]
		private void GetStarted(ICloseable window)
		{
			// The view passes its own window as the command parameter; a null parameter would
			// throw here.
			window.Close();
		}
	}
}
