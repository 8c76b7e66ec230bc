using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

public interface IGeneralSettingsVM : ISettingsItemVM
{
    bool EnableHoW { get; set; }
    bool EnableCrashReporting { get; set; }
    bool EnableAnalytics { get; set; }
    /// <summary>
    /// Null when no logo has been set.
    /// </summary>
    BitmapSource? LogoImageSource { get; }
    CultureInfo SelectedLanguage { get; set; }
    IReadOnlyCollection<CultureInfo> AvailableLanguages { get; }

    ICommand AddLogoCommand { get; }
    ICommand RemoveLogoCommand { get; }
    ICommand OpenFileLocationCommand { get; }
    ICopyrightSettingsVM CopyrightSettingsVM { get; }
    bool ShouldShowCloudTease { get; }
    ICommand LearnMoreCloudCommand { get; }
    ICommand SignUpForEarlyAccessCommand { get; }
}
