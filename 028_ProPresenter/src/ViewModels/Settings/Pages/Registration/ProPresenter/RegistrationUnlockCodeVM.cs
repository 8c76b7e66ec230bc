/*
 * Collects a registration name and unlock code and submits them, with the device name, through the
 * registration operation factory. Register is enabled only while all three strings are non-empty,
 * and each change to them re-checks that; Register and Cancel both hide the view.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class RegistrationUnlockCodeVM : ObservableObject, IRegistrationUnlockCodeVM
    {
        private readonly IRegistrationOperationFactory _registrationOperationFactory;

        /// <summary>
        /// A change to any of these three fields re-evaluates RegisterCommand's CanExecute, so the
        /// command enables as soon as the last empty one gets text.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RegisterCommand))]
        private string _registrationName = string.Empty;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RegisterCommand))]
        private string _unlockCode = string.Empty;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RegisterCommand))]
        private string _deviceName;

        [ObservableProperty]
        private bool _isVisible;

        public RegistrationUnlockCodeVM(IRegistrationOperationFactory registrationOperationFactory, string deviceName)
        {
            _registrationOperationFactory = registrationOperationFactory;
            _deviceName = deviceName;
        }

        [RelayCommand(CanExecute = nameof(CanRegister), FlowExceptionsToTaskScheduler = true)]
        private async Task Register()
        {
            IsVisible = false;

            // Name and code are cleared only when the factory returns true, so a failed attempt
            // keeps the entry for another try; the device name is kept in either case.
            if (await _registrationOperationFactory.RegisterWithUnlockCode(RegistrationName, UnlockCode, DeviceName))
            {
                RegistrationName = string.Empty;
                UnlockCode = string.Empty;
            }
        }

        private bool CanRegister() =>
            !string.IsNullOrEmpty(RegistrationName) && !string.IsNullOrEmpty(UnlockCode) && !string.IsNullOrEmpty(DeviceName);

        [RelayCommand]
        private void Cancel() => IsVisible = false;
    }
}
