using ProPresenter.DO.WhatsNew;

namespace ProPresenter.UI.ViewModels.WhatsNew;

/// <summary>
/// The feature list of the older what's-new dialog.
/// </summary>
public interface IFeatureVM
{
	FeatureCollection Features { get; }
}
