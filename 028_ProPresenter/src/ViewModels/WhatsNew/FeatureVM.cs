/*
 * Supplies the What's New view with a fixed feature collection holding one hardcoded entry of icon
 * path, title and description, built once in the constructor.
 */
using ProPresenter.DO.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;

namespace ProPresenter.ViewModels.WhatsNew
{
	public class FeatureVM : IFeatureVM
	{
		public FeatureCollection Features { get; }

		public FeatureVM()
		{
			FeatureCollection featureCollection = new FeatureCollection();
			featureCollection.Add("../Resources/Icons/AppIcon.png", "New Feature 1", "This new feature is really exciting!");
			Features = featureCollection;
		}
	}
}
