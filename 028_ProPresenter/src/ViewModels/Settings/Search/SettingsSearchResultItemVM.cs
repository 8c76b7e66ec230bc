/*
 * Presents one search field as a settings list entry, taking its name from the field value and its
 * page from the field's owning page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Search;

/// <summary>
/// ISettingsItemVM used for settings search results
/// </summary>
public class SettingsSearchResultItemVM : ObservableObject, ISettingsSearchResultItemVM
{
    private readonly ISettingsSearchPageField _field;

    public string Name => _field.Value;

    public ISettingsItemVM Item => _field.Page;

    /// <summary>
    /// Component fields show no background or icon, so only page-level results carry the page's
    /// look.
    /// </summary>
    public Brush? Background => _field.IsComponent ? null : _field.Page.Background;
    public ImageSource? Icon => _field.IsComponent ? null : _field.Page.Icon;

    /// <summary>
    /// Registration components indent 18 units instead of the usual 8.
    /// </summary>
    public Thickness NameIndent => Item is IRegistrationMainPageVM && _field.IsComponent
        ? new Thickness(18.0, 0.0, 0.0, 0.0)
        : new Thickness(8.0, 0.0, 0.0, 0.0);

    public bool IsRegistration => Item is IRegistrationMainPageVM && !_field.IsComponent;

    public SettingsSearchResultItemVM(ISettingsSearchPageField field)
    {
        _field = field;
    }
}
