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
    /// <summary>
    /// A change to BannerMessage here, or to BuildAvailable below, reruns UpdateBanners.
    /// </summary>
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
        _openRegistrationCommand = new RelayCommand(openRegistration);
        AddPropertyLinks();
        // Sets the field, not the generated Banners property, so no change notification is raised
        // during construction.
        _banners = GenerateBanners();
    }

    #region Action Link
    /// <summary>
    /// Replaces the whole list rather than editing it, so the generated setter raises a Banners
    /// change for bindings.
    /// </summary>
    private void UpdateBanners() => Banners = GenerateBanners();
    #endregion
}

public record class BannerVM(
    string TextContent,
    BannerStyle BannerStyle,
    ICommand ClickCommand
) : IBannerVM;
