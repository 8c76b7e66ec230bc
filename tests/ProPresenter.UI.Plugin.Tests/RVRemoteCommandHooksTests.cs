/*
 * Checks that, once the hooks are attached, the remote login command maps the controller password
 * to controller access, the observer password to observer access, and any other password to none.
 */
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.UI.Plugin.ProNetwork;

namespace ProPresenter.UI.Plugin.Tests;

public class RVRemoteCommandHooksTests
{
    [Fact]
    public void A_remote_app_signs_in_with_a_password_of_the_network_preferences()
    {
        // The network preferences object is shared; the passwords are set before Attach and are
        // read at login.
        RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();
        network.ProRemoteControllerPassword = "control";
        network.ProRemoteObserverPassword = "watch";
        RVRemoteCommandHooks.Attach();

        var login = RVRemoteCommandHandler.Instance.RemoteLoginCmdExecute;
        Assert.Equal(RVRemoteAccessMode.Controller, login("control"));
        Assert.Equal(RVRemoteAccessMode.Observer, login("watch"));
        Assert.Equal(RVRemoteAccessMode.None, login("guess"));
    }
}
