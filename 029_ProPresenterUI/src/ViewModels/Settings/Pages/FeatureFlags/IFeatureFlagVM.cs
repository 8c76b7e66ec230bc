/*
 * One feature flag: optional name and description, an enabled switch, CanSetFlag and a reset.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Settings.Pages.FeatureFlags;

public interface IFeatureFlagVM : INotifyPropertyChanged
{
    string? Name { get; }
    string? Description { get; }
    bool IsEnabled { get; set; }
    bool CanSetFlag { get; }

    void ResetToDefault();
}
