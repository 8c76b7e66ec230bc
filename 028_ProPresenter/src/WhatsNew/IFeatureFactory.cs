/*
 * Wraps each What's New feature item in a feature item view model.
 */
using ProPresenter.DO.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;

namespace ProPresenter.WhatsNew;

public interface IFeatureFactory
{
    IFeatureItemVM Create(IFeatureItem featureItem);
}
