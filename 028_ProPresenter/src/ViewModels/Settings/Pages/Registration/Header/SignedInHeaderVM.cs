/*
 * Backs the header shown when signed in, with the organization name from the subscribed state, a
 * logo from an icon provider and a command that copies the organization id to the clipboard. The
 * name is fixed at construction, while the logo is read from the provider on each get.
 */
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI.Themes;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Header
{
    [Disposable]
    public partial class SignedInHeaderVM : ObservableObject, ISignedInHeaderVM
    {
        private readonly IRegistrationStateProvider _registrationProvider;

        [PropertyLink(nameof(IProvideOrganizationIcon.Icon), nameof(OrganizationLogo))]
        private readonly IProvideOrganizationIcon _iconProvider;

        public SignedInHeaderVM(SubscribedState state, IRegistrationStateProvider registrationProvider, IProvideOrganizationIcon iconProvider)
        {
            OrganizationName = state.OrganizationName;
            _registrationProvider = registrationProvider;
            _iconProvider = iconProvider;
            // Called after _iconProvider is assigned, since the link attribute on that field makes
            // it the source of OrganizationLogo.
            AddPropertyLinks();
        }
        
        public ImageSource OrganizationLogo => _iconProvider.Icon;
        public string OrganizationName { get; }

        [RelayCommand]
        public void CopyOrganizationId()
        {
            // The id is read from the provider at click time, not captured in the constructor like
            // the name.
            Clipboard.SetText(_registrationProvider.OrganizationId);
        }
    }
}
