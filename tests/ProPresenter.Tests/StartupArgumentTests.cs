using System.IO.Abstractions;
using ProPresenter.Data.StartupArguments;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Registration.Operations;

namespace ProPresenter.Tests;

public class StartupArgumentTests
{
    [Fact]
    public void A_registration_link_gives_its_name_and_code_and_marks_the_launch()
    {
        Assert.True(Data.UriParser.TryParseUnlockCode(new Uri("propresenter://main/register/My%20Church/ABC-123"), out var name, out var code));
        Assert.Equal(("My Church", "ABC-123"), (name, code));

        // Opening the registration page needs the main layout, which names WPF types: only the claim
        // and the action-key mark are seen here.
        var usedToRegisterActionKey = false;
        var executor = new LinkStartupArgumentExecutor(() => null!, () => null!, () => null!, () => usedToRegisterActionKey = true);
        Assert.False(executor.ProcessArgument("propresenter://main/register/OnlyName"));
        Assert.False(executor.ProcessArgument("https://main/register/Name/CODE"));
        Assert.False(usedToRegisterActionKey);
        Assert.True(executor.ProcessArgument("pro://MAIN/register/Name/CODE"));
        Assert.True(usedToRegisterActionKey);
    }

    [Fact]
    public void Activation_and_sign_in_links_are_claimed_and_carried_out_once_the_window_is_up()
    {
        var registration = Fake.Of<IRegistrationOperationFactory>(out var registrationCalls);
        var aPlay = Fake.Of<IAPlayConnection>(out var aPlayCalls);
        var executor = new LinkStartupArgumentExecutor(() => null!, () => registration, () => aPlay, () => { });

        Assert.True(executor.ProcessArgument("propresenter://main/activate-link/KEY42"));
        Assert.True(executor.ProcessArgument("propresenter://main/oauth-callback/aplay?code=c1&state=s1"));
        // The subscription link is only taken under the propresenter scheme; files are left to the file executor.
        Assert.False(executor.ProcessArgument("pro://main/activate-link/KEY42"));
        Assert.False(executor.ProcessArgument("propresenter://main/oauth-callback/other?code=c1"));
        Assert.False(executor.ProcessArgument(Path.GetTempPath()));
        Assert.Empty(registrationCalls.Calls);

        executor.UseLocally();
        executor.UseLocally();

        var activate = Assert.Single(registrationCalls.Calls);
        Assert.Equal(("Activate", "KEY42"), (activate.Name, activate.Args[0]));
        var signIn = Assert.Single(aPlayCalls.Calls);
        var callback = Assert.IsType<APlayAuthorizationCallback>(signIn.Args[0]);
        Assert.Equal(("CompleteSignIn", "c1", "s1", null), (signIn.Name, callback.Code, callback.State, callback.Error));
    }

    [Fact]
    public void A_file_given_at_start_is_claimed_and_handed_to_the_import_once_the_window_is_up()
    {
        var file = Path.GetTempFileName();
        try
        {
            // IMainLayoutVM names WPF types, so the layout can't be stood in for here: each hand-off asks
            // for the layout once (ImportFile), which is what is counted.
            var handOffs = 0;
            var executor = new FileStartupArgumentExecutor(() => { handOffs++; return null!; }, new FileSystem());

            Assert.True(executor.ProcessArgument(file));
            Assert.False(executor.ProcessArgument("--enabled-flag=cloud_workspaces"));
            Assert.False(executor.ProcessArgument(file + ".missing"));
            Assert.Equal(0, handOffs);

            executor.UseLocally();

            Assert.Equal(1, handOffs);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
