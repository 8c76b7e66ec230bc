/*
 * Exposes the activation key of the current ProPresenter registration for web services. The state
 * is read fresh on each access, and it falls back to an empty string when the state is not a
 * registered state or its key is null.
 */
using Pro.Web.Services;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;

namespace ProPresenter.Registration.Services;

public class ActivationKeyProvider : IActivationKeyProvider
{
    private readonly IRegistrationStateProvider _registrationStateProvider;
    
    public ActivationKeyProvider(IRegistrationStateProvider registrationStateProvider)
    {
        _registrationStateProvider = registrationStateProvider;
    }

    public string ActivationKey => _registrationStateProvider.Registration.ProPresenter switch
    {
        IRegisteredState p => p.ActivationKey ?? String.Empty,
        _ => String.Empty
    };
}
