/*
 * Builds the display item for one "what's new" feature. It localizes the title and description,
 * loads an icon from the install folder's resources and checks an optional link, which the
 * GotoLink command opens through the hyperlink service. Icon loading tries one loader and then
 * falls back to the other when the first yields null. The link fields keep their defaults (empty
 * text, null Uri, false flag) when the item has no link or its URL is not absolute.
 */
using System.IO.Abstractions;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Localization.Services;
using Pro.UI.SVG;
using ProPresenter.DO.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;

namespace ProPresenter.ViewModels.WhatsNew;

public partial class FeatureItemVM : IFeatureItemVM
{
    private readonly IHyperlinkService _hyperlinkService;

    public string Title { get; }
    public string Description { get; }
    public string FeatureLinkText { get; } = string.Empty;
    public Uri? FeatureLinkUri { get; }
    public bool FeatureContainsLink { get; }
    public bool ColorizeImage { get; }
    public ImageSource? Icon { get; }

    public FeatureItemVM(IFeatureItem featureItem, ILocalization localization, IFileSystem fileSystem, IHyperlinkService hyperlinkService)
    {
        _hyperlinkService = hyperlinkService;
        Title = localization.Get(featureItem.Title);
        Description = localization.Get(featureItem.Description);

        // Icons are looked up in the install folder's resources, whatever the working directory.
        var iconPath = fileSystem.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "Whats New", featureItem.ImageName);

        if (fileSystem.File.Exists(iconPath))
        {
            var fileName = fileSystem.Path.GetFileNameWithoutExtension(iconPath);
            // The check is case-insensitive on the name without its extension, so
            // "StarTemplate.svg" or "startemplate.png" turn colorizing on. When the file does not
            // exist this stays false.
            ColorizeImage = fileName.EndsWith("Template", StringComparison.OrdinalIgnoreCase);

            if (!string.IsNullOrEmpty(iconPath) && fileSystem.File.Exists(iconPath))
            {
                // This check is case-sensitive, so a ".SVG" file takes the other branch, where SVG
                // parsing is still tried as a fallback.
                if (iconPath.EndsWith(".svg"))
                {
                    var pathData = fileSystem.File.ReadAllText(iconPath);
                    Icon = pathData.ToSvgImageSource();

                    // Fall back to the regular loader for SVGs that could not be parsed
                    Icon ??= ImageHelper.LoadImage(iconPath);
                }
                else
                {
                    Icon = ImageHelper.LoadImage(iconPath);

                    // Check for svg data
                    var icon = fileSystem.File.ReadAllText(iconPath);
                    // The file is read as text only when the bitmap loader returned null.
                    Icon ??= icon.ToSvgImageSource();
                }
            }
        }

        if (featureItem.FeatureLink is null)
        {
            return;
        }

        // Only absolute URLs are accepted. A relative value such as "/help" is logged as an error,
        // and the item then shows no link.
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
        // The command does nothing when the constructor found no valid link.
        if (FeatureLinkUri != null)
        {
            _hyperlinkService.Open(FeatureLinkUri);
        }
    }
}
