using System;
using System.Collections.Generic;
using Jab;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Registration.Operations;

namespace ProPresenter.Data.StartupArguments;

/// <summary>
/// Claims the program's links: a registration link opens the registration page with its code, an
/// activation link activates with its key, and an A-Play sign-in callback completes the sign-in.
/// Like files, they are carried out once the main window is up.
/// </summary>
public class LinkStartupArgumentExecutor : RegitrationUiActivator, IStartupArgumentsExecutor
{
    /// <summary>
    /// The name of the action that marks the launch as one that registered an action key.
    /// </summary>
    public const string UsedToRegisterActionKeyName = "UsedStartupArgumentToRegisterActionKey";

    private readonly Func<IRegistrationOperationFactory> _getRegistrationOperationFactory;
    private readonly Func<IAPlayConnection> _getAPlayConnection;
    private readonly Action _usedToRegisterActionKey;
    private readonly List<Action> _pending = new();

    public LinkStartupArgumentExecutor(Func<UI.ViewModels.IMainLayoutVM> getMainLayoutVM,
        Func<IRegistrationOperationFactory> getRegistrationOperationFactory,
        Func<IAPlayConnection> getAPlayConnection,
        [FromNamedServices(UsedToRegisterActionKeyName)] Action usedToRegisterActionKey) : base(getMainLayoutVM)
    {
        _getRegistrationOperationFactory = getRegistrationOperationFactory;
        _getAPlayConnection = getAPlayConnection;
        _usedToRegisterActionKey = usedToRegisterActionKey;
    }

    public bool ProcessArgument(string argument)
    {
        if (!Uri.TryCreate(argument, UriKind.Absolute, out var uri))
        {
            return false;
        }

        if (UriParser.TryParseUnlockCode(uri, out var registrationName, out var unlockCode))
        {
            _usedToRegisterActionKey();
            _pending.Add(() => ShowRegistration(registrationName, unlockCode));
        }
        else if (UriParser.TryParseSubscriptionKey(uri, out var subscriptionKey))
        {
            _pending.Add(() => _getRegistrationOperationFactory().Activate(subscriptionKey));
        }
        else if (UriParser.TryParseAPlayCallback(uri, out var callback))
        {
            _pending.Add(() => _getAPlayConnection().CompleteSignIn(callback));
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Each claimed link runs once.
    /// </summary>
    public void UseLocally()
    {
        var pending = _pending.ToArray();
        _pending.Clear();
        foreach (var run in pending)
        {
            run();
        }
    }
}
