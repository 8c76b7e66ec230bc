/*
 * Keeps a connected-apps view model only while the page is shown. SetVisible(true) builds one
 * through the injected factory, announces ApiAccess and runs its refresh command.
 * SetVisible(false) clears and disposes it. The page name is looked up once from localization when
 * the page is constructed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.ConnectedApps;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using System;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.ViewModels.ConnectedApps;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Settings.Pages
{
    public sealed class ApiActivitySettingsVM : ChildPageSettingsVMBase, IApiActivitySettingsVM
    {
        private readonly Func<ConnectedAppsVM> createApiAccess;
        private ConnectedAppsVM _apiAccess;

        public ApiActivitySettingsVM(ILocalization localization, Func<ConnectedAppsVM> createApiAccess)
        {
            this.createApiAccess = createApiAccess;
            this.Name = localization.Get("CONNECTED_APPS_ACTIVITY_HEADER_title");
        }

        public override string Name { get; }

        public IConnectedAppsVM ApiAccess => _apiAccess;

        public void SetVisible(bool visible)
        {
            // Later SetVisible(true) calls do nothing while an instance exists, so the factory and
            // the refresh run once per showing.
            if (visible && _apiAccess == null)
            {
                _apiAccess = createApiAccess();
                OnPropertyChanged(nameof(ApiAccess));
                _apiAccess.RefreshCommand.Execute(null);
            }
            else if (!visible)
            {
                var existing = _apiAccess;
                if (existing != null)
                {
                    // The field is cleared before Dispose, so any read of ApiAccess during or
                    // after disposal returns null.
                    _apiAccess = null;
                    existing.Dispose();
                    OnPropertyChanged(nameof(ApiAccess));
                }
            }
        }
    }
}
