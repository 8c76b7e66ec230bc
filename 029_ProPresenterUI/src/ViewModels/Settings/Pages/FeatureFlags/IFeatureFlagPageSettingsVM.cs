/*
 * Declares the feature-flag child page: a read-only flag list, warning text and a
 * reset-to-defaults command.
 */
using System.Windows.Input;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.Settings.Pages.FeatureFlags;

public interface IFeatureFlagPageSettingsVM : IChildPageSettingsVM
{
    IReadOnlyList<IFeatureFlagVM> FeatureFlags { get; }
    string WarningLabelText { get; }
    ICommand ResetToDefaultsCommand { get; }
}
