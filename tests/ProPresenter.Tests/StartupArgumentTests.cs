using System.IO.Abstractions;
using ProPresenter.Data.StartupArguments;

namespace ProPresenter.Tests;

public class StartupArgumentTests
{
    [Fact]
    public void Deep_links_give_the_unlock_code_the_subscription_key_and_the_sign_in_callback()
    {
        Assert.True(Data.UriParser.TryParseUnlockCode(new Uri("propresenter://main/register/My%20Church/ABC-123"), out var name, out var code));
        Assert.Equal(("My Church", "ABC-123"), (name, code));
        Assert.True(Data.UriParser.TryParseUnlockCode(new Uri("pro://MAIN/register/Name/CODE"), out _, out _));
        Assert.False(Data.UriParser.TryParseUnlockCode(new Uri("propresenter://main/register/OnlyName"), out _, out _));
        Assert.False(Data.UriParser.TryParseUnlockCode(new Uri("https://main/register/Name/CODE"), out _, out _));

        Assert.True(Data.UriParser.TryParseSubscriptionKey(new Uri("propresenter://main/activate-link/KEY42"), out var key));
        Assert.Equal("KEY42", key);
        // The subscription link is only taken under the propresenter scheme.
        Assert.False(Data.UriParser.TryParseSubscriptionKey(new Uri("pro://main/activate-link/KEY42"), out _));

        Assert.True(Data.UriParser.TryParseAPlayCallback(new Uri("propresenter://main/oauth-callback/aplay?code=c1&state=s1"), out var callback));
        Assert.Equal(("c1", "s1", null), (callback.Code, callback.State, callback.Error));
        Assert.False(Data.UriParser.TryParseAPlayCallback(new Uri("propresenter://main/oauth-callback/other?code=c1"), out _));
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
