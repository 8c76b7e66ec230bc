/*
 * Builds the list of banners for registration and app updates. GenerateBanners reads the
 * registration state's BannerMessage and the update service's BuildAvailable, and wraps each case
 * that applies in a BannerVM record. UpdateBanners swaps in a fresh Banners list, and the
 * ActionLink attributes name it as the action for those two members. The constructor calls
 * AddPropertyLinks before it builds the first list.
 */
using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.Registration.State;
using ProPresenter.UI.ViewModels.Registration.Banners;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.DO.Updates;

namespace ProPresenter.ViewModels.Registration.Banners;

[Disposable]
public partial class BannersVM : ObservableObject, IBannersVM
{
    [ActionLink(nameof(IRegistrationStateProvider.BannerMessage), nameof(UpdateBanners))]
    private readonly IRegistrationStateProvider _registrationStateProvider;
    [ActionLink(nameof(IAppUpdateService.BuildAvailable), nameof(UpdateBanners))]
    private readonly IAppUpdateService _appUpdateService;
    private readonly ILocalization _localization;
    private readonly ICommand _openRegistrationCommand;

    [ObservableProperty]
    private IReadOnlyList<IBannerVM> _banners;

    public BannersVM(
        IRegistrationStateProvider registrationStateProvider,
        ILocalization localization,
        System.Action openRegistration,
        IAppUpdateService appUpdateService)
    {
        _registrationStateProvider = registrationStateProvider;
        _localization = localization;
        _appUpdateService = appUpdateService;
        // The registration action is wrapped once, and every activation banner built later shares
        // this command.
        _openRegistrationCommand = new RelayCommand(openRegistration);
        AddPropertyLinks();
        // Assigns the backing field directly, so the first list raises no property-changed
        // notification.
        _banners = GenerateBanners();
    }

    #region Action Link
    /// <summary>
    /// Assigning a whole new list, instead of changing the old one, raises the Banners change
    /// notification.
    /// </summary>
    private void UpdateBanners() => Banners = GenerateBanners();
    #endregion

    /// <summary>
    /// The activation banner comes first, then the update banner while a newer build is available;
    /// the update banner opens the release notes of that build.
    /// </summary>
    private IReadOnlyList<IBannerVM> GenerateBanners()
    {
        var banners = new List<IBannerVM>();
        if (_registrationStateProvider.BannerMessage == BannerMessage.ActivateProPresenter)
        {
            banners.Add(new BannerVM(_localization.Get("REGISTRATION_BANNER_ACTIVATE_label"), BannerStyle.Activate, _openRegistrationCommand));
        }

        // Adds no banner when BuildAvailable is null; the pattern captures the build once, so
        // Version is read from that same value.
        if (_appUpdateService.BuildAvailable is { } build)
        {
            banners.Add(new BannerVM(_localization.Get("REGISTRATION_BANNER_UPDATE_AVAILABLE_label", build.Version), BannerStyle.UpdateAvailable, new RelayCommand(_appUpdateService.ShowUpdateViewer)));
        }

        // The list is empty when neither condition holds.
        return banners;
    }
}

public record class BannerVM(
    string TextContent,
    BannerStyle BannerStyle,
    ICommand ClickCommand
) : IBannerVM;
