/*
 * Builds the view model for one What's New entry. It localizes the entry's title and description,
 * loads an optional icon from the What's New resources folder, and turns an optional link into a
 * Uri. The GotoLink command opens that Uri through the hyperlink service. All values are set once
 * in the constructor and are only read afterwards.
 */
using System.IO.Abstractions;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.UI.ViewModels.WhatsNew;
using Pro.Localization.Services;
using Pro.UI.SVG;
using ProPresenter.DO.WhatsNew;

namespace ProPresenter.ViewModels.WhatsNew;

public partial class FeatureItemVM : IFeatureItemVM
{
    private readonly IHyperlinkService _hyperlinkService;

    public string Title { get; }
    public string Description { get; }
    public string FeatureLinkText { get; } = string.Empty;
    public Uri FeatureLinkUri { get; }
    public bool FeatureContainsLink { get; }
    public bool ColorizeImage { get; }
    public ImageSource? Icon { get; }

    public FeatureItemVM(IFeatureItem featureItem, ILocalization localization, IFileSystem fileSystem, IHyperlinkService hyperlinkService)
    {
        _hyperlinkService = hyperlinkService;

        Title = localization.Get(featureItem.Title);
        Description = localization.Get(featureItem.Description);

        var path = fileSystem.Path.Combine(@"resources\Whats New", featureItem.ImageName);
        if (fileSystem.File.Exists(path))
        {
            var fileNameWithoutExtension = fileSystem.Path.GetFileNameWithoutExtension(path);
            // A file name ending in Template, in any letter case, marks the icon for colorizing:
            // WidgetTemplate.svg gives true and Widget.png gives false.
            ColorizeImage = fileNameWithoutExtension.EndsWith("Template", StringComparison.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(path) && fileSystem.File.Exists(path))
            {
                // Each branch tries one loader first and falls back to the other only when the
                // first leaves Icon null. The case-sensitive .svg suffix decides which loader goes
                // first.
                if (path.EndsWith(".svg"))
                {
                    var svgRawData = fileSystem.File.ReadAllText(path);
                    Icon = svgRawData.ToSvgImageSource();
                    Icon ??= path.LoadImage();
                }
                else
                {
                    Icon = path.LoadImage();
                    var svgRawData = fileSystem.File.ReadAllText(path);
                    Icon ??= svgRawData.ToSvgImageSource();
                }
            }
        }

        if (featureItem.FeatureLink is null)
        {
            return;
        }

        // Only an absolute URL counts. If parsing fails, FeatureContainsLink stays false and
        // FeatureLinkUri stays null.
        if (Uri.TryCreate(featureItem.FeatureLink.Url, UriKind.Absolute, out var uri))
        {
            FeatureContainsLink = true;
            FeatureLinkUri = uri;
            FeatureLinkText = localization.Get(featureItem.FeatureLink.TitleKey);
        }
        else
        {
            Log.Error("Parsing Url failed.");
        }
    }

    [RelayCommand]
    private void GotoLink()
    {
        // FeatureLinkUri is null when the entry had no link or its URL did not parse.
        if (FeatureLinkUri != null)
        {
            _hyperlinkService.Open(FeatureLinkUri);
        }
    }
}
