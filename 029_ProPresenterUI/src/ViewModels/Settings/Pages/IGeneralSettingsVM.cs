using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// Interface for General settings page view model that manages application preferences
    /// and general configuration options.
    /// </summary>
    public interface IGeneralSettingsVM: ISettingsItemVM
    {
        #region Properties

        /// <summary>
        /// Gets or sets whether HowOnWorship integration is enabled
        /// </summary>
        bool EnableHoW { get; set; }

        /// <summary>
        /// Gets or sets whether crash reporting is enabled
        /// </summary>
        bool EnableCrashReporting { get; set; }

        /// <summary>
        /// Gets or sets whether analytics data collection is enabled
        /// </summary>
        bool EnableAnalytics { get; set; }

        /// <summary>
        /// Gets the logo image to use for output when blank is triggered
        /// </summary>
        BitmapSource? LogoImageSource { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Command to add a new logo image for output
        /// </summary>
        ICommand AddLogoCommand { get; }

        /// <summary>
        /// Command to remove the current logo image
        /// </summary>
        ICommand RemoveLogoCommand { get; }

        /// <summary>
        /// Command to open the file location containing the current logo image
        /// </summary>
        ICommand OpenFileLocationCommand { get; }

        #endregion

        /// <summary>
        /// Gets or sets the selected language for the user interface
        /// </summary>
        CultureInfo SelectedLanguage { get; set; }

        /// <summary>
        /// Gets the collection of available languages for the user interface
        /// </summary>
        IReadOnlyCollection<CultureInfo> AvailableLanguages { get; }

        /// <summary>
        /// Gets the copyright settings view model
        /// </summary>
        ICopyrightSettingsVM CopyrightSettingsVM { get; }

        /// <summary>
        /// Whether the Cloud teaser is shown.
        /// </summary>
        bool ShouldShowCloudTease { get; }

        /// <summary>
        /// Opens the Cloud information page.
        /// </summary>
        ICommand LearnMoreCloudCommand { get; }

        /// <summary>
        /// Opens the Cloud early access signup link.
        /// </summary>
        ICommand SignUpForEarlyAccessCommand { get; }
    }
}
