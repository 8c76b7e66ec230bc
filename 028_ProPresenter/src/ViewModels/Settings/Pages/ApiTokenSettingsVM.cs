/*
 * Mirrors a ConnectedAppsVM, supplied through Attach, as page properties: its window title becomes
 * Name, its creating or showing-a-secret state becomes IsNavigable, and its CanClose becomes
 * CanExit. Attach moves the PropertyChanged subscription to the new instance. OnApiAccessChanged
 * then re-raises only the page property that depends on the changed source property. When the page
 * is hidden, SetVisible dismisses a shown secret or cancels a pending create. It then always
 * passes the flag on to the constructor's callback.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.ConnectedApps;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.ConnectedApps;
using System;
using System.ComponentModel;

namespace ProPresenter.ViewModels.Settings.Pages
{
    public sealed class ApiTokenSettingsVM : ChildPageSettingsVMBase, IApiTokenSettingsVM
    {
        private readonly Action<bool> onVisibilityChanged;
        private ConnectedAppsVM _apiAccess;

        public ApiTokenSettingsVM(Action<bool> onVisibilityChanged)
        {
            this.onVisibilityChanged = onVisibilityChanged;
        }

        public override string Name => _apiAccess?.WindowTitle ?? "";

        /// <summary>
        /// With no instance attached, neither pattern matches, so the page is not navigable.
        /// </summary>
        public override bool IsNavigable => _apiAccess is { Creating: true } or { HasSecret: true };

        public override bool CanExit => _apiAccess?.CanClose ?? true;

        public IConnectedAppsVM ApiAccess => _apiAccess;

        public void Attach(ConnectedAppsVM apiAccess)
        {
            // Attaching the same instance again returns early, so the handler is never subscribed
            // twice to one instance.
            if (ReferenceEquals(_apiAccess, apiAccess)) return;

            if (_apiAccess is not null)
                _apiAccess.PropertyChanged -= OnApiAccessChanged;

            _apiAccess = apiAccess;

            if (_apiAccess is not null)
                _apiAccess.PropertyChanged += OnApiAccessChanged;

            OnPropertyChanged(nameof(ApiAccess));
            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(IsNavigable));
            OnPropertyChanged(nameof(CanExit));
        }

        public void SetVisible(bool visible)
        {
            // A shown secret is dismissed in preference to cancelling a create, and the cancel
            // runs only if its command's CanExecute allows it.
            if (!visible && _apiAccess is { } access)
            {
                if (access.HasSecret)
                    access.DismissSecretCommand.Execute(null);
                else if (access.Creating && access.CancelCreateCommand.CanExecute(null))
                    access.CancelCreateCommand.Execute(null);
            }

            onVisibilityChanged(visible);
        }

        public override void PromptUnableToExit()
        {
            // With no instance attached this does nothing.
            _apiAccess?.TryClose();
        }

        private void OnApiAccessChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == nameof(ConnectedAppsVM.WindowTitle))
                OnPropertyChanged(nameof(Name));
            else if (args.PropertyName is nameof(ConnectedAppsVM.Creating) or nameof(ConnectedAppsVM.HasSecret))
                OnPropertyChanged(nameof(IsNavigable));
            else if (args.PropertyName == nameof(ConnectedAppsVM.CanClose))
                OnPropertyChanged(nameof(CanExit));
        }
    }
}
