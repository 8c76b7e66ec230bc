/*
 * Builds a What's New feature item view model for each feature item, handing every one the same
 * localization, file system and hyperlink services received at construction.
 */
using System.IO.Abstractions;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using ProPresenter.DO.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.ViewModels.WhatsNew;

namespace ProPresenter.WhatsNew;

/// <summary>
/// Creates the view models for What's New feature items.
/// </summary>
public class FeatureFactory : IFeatureFactory
{
  private readonly ILocalization _localization;
  private readonly IFileSystem _fileSystem;
  private readonly IHyperlinkService _hyperlinkService;

  public FeatureFactory(ILocalization localization,
                        IFileSystem fileSystem,
                        IHyperlinkService hyperlinkService)
  {
    _localization = localization;
    _fileSystem = fileSystem;
    _hyperlinkService = hyperlinkService;
  }

  /// <summary>
  /// A new view model is created on every call and nothing is cached, so two calls with the same
  /// item give two separate instances.
  /// </summary>
  public IFeatureItemVM Create(IFeatureItem featureItem) =>
    new FeatureItemVM(featureItem,
                      _localization,
                      _fileSystem,
                      _hyperlinkService);
}
