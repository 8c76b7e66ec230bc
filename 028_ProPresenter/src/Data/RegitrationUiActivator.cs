/*
 * Base class for types that open the registration UI on the main layout view model, passing the
 * registration name and unlock code. The view model is fetched through the delegate on each call.
 */
using System;

namespace ProPresenter.Data;

public abstract class RegitrationUiActivator
{
    private readonly Func<UI.ViewModels.IMainLayoutVM> _getMainLayoutVM;

    protected RegitrationUiActivator(Func<UI.ViewModels.IMainLayoutVM> getMainLayoutVM)
    {
        _getMainLayoutVM = getMainLayoutVM;
    }

    protected void ShowRegistration(string registrationName, string unlockCode)
    {
        Pro.Common.Logging.Log.Info("Showing registration dialog...");
        _getMainLayoutVM().ActivateRegistrationUI(new(registrationName, unlockCode));
    }
}
