/*
 * Pop-up contract exposing two relay commands, one for help and one for migrating.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public interface IRegisteredWithLegacyLicensePopUpVM
    {
        public IRelayCommand HelpCommand { get; }
        public IRelayCommand MigrateCommand { get; }
    }
}
