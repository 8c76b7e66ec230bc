/*
 * Gives the utility panel's tab list and selected tab to the view, with the app object holding
 * both. Reads and writes of SelectedViewType go straight to the app. Every change to the tab
 * collection is copied back to the app as a whole new list.
 */
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;
using Pro.Common.Components;

namespace ProPresenter.ViewModels;

/// <summary>
/// Utility panel tabs: the selected panel and the tab order, both kept in the app settings.
/// </summary>
public class UtilityViewVM : LinkedNotifyPropertyChangedBase, IUtilityViewVM
{
    private readonly IApp _app;

    public UtilityViewTypeCollection UtilityViewTabs { get; }

    public UtilityViewType SelectedViewType
    {
        get => _app.SelectedUtilityView;
        set
        {
            // Equal values stop here, so nothing is published or notified again.
            if (_app.SelectedUtilityView == value)
            {
                return;
            }
            _app.SelectedUtilityView = value;
            value.Publish();
            OnPropertyChanged(nameof(SelectedViewType));
        }
    }

    public UtilityViewVM(IApp app)
    {
        _app = app;
        UtilityViewTabs = new UtilityViewTypeCollection(_app.UtilityViewTabs);
        UtilityViewTabs.CollectionChanged += (_, _) => _app.UtilityViewTabs = UtilityViewTabs.ToList();
    }
}
