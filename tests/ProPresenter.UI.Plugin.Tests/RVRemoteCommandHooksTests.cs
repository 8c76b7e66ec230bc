using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.UI.Plugin.ProNetwork;

namespace ProPresenter.UI.Plugin.Tests
{
    public class RVRemoteCommandHooksTests
    {
        [Fact]
        public void A_remote_app_signs_in_with_a_password_of_the_network_preferences()
        {
            RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();
            network.ProRemoteControllerPassword = "control";
            network.ProRemoteObserverPassword = "watch";
            RVRemoteCommandHooks.Attach();

            var login = RVRemoteCommandHandler.Instance.RemoteLoginCmdExecute;
            Assert.Equal(RVRemoteAccessMode.Controller, login("control"));
            Assert.Equal(RVRemoteAccessMode.Observer, login("watch"));
            Assert.Equal(RVRemoteAccessMode.None, login("guess"));
        }

        [Fact]
        public void An_unset_password_lets_no_remote_app_in()
        {
            RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();
            network.ProRemoteControllerPassword = string.Empty;
            network.ProRemoteObserverPassword = null;

            Assert.Equal(RVRemoteAccessMode.None, RVRemoteCommandHooks.Login(string.Empty));
        }
    }
}
