/*
 * Holds the theme picker's contextual group, fixed at construction, and a media-action flag that
 * starts enabled and raises property change notifications when set.
 */
using Pro.Common.Components;

namespace ProPresenter.DO.Themes;

public class ThemePickerSettingsModel : NotifyPropertyChangedBase {
    private bool _mediaActionEnabled = true;
    public ThemePickerGroup ContextualGroup { get; }
    public bool MediaActionEnabled {
        get => _mediaActionEnabled;
        set => SetValue(nameof(MediaActionEnabled), ref _mediaActionEnabled, value);
    }

    public ThemePickerSettingsModel(ThemePickerGroup contextualGroup) {
        ContextualGroup = contextualGroup;
    }
}
