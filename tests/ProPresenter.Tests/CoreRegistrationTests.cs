/*
 * Checks that a registration refresh, once answered, leaves the app unregistered and without a
 * valid licence. The core is launched under a unique product name, a registration state handler
 * and a client are built over it, and only then is the core started and the refresh queued. The
 * test waits for the operation's own completion before it reads the state handler, which the
 * client was given as its only state. It then disposes the client before the core it was built on,
 * and deletes the product's support folder.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.CoreApplication;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Registration;
using Pro.SerializationInterop.RVProtoData.Application;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.Operations.State;

namespace ProPresenter.Tests;

// Runs on the core application stand-in (stubs/CoreApplicationNative), published beside the tests.
[Collection("Core application stand-in")]
public class CoreRegistrationTests
{
    /// <summary>
    /// Reports no flags and every flag as disabled, so the registration client runs with all
    /// features off.
    /// </summary>
    private sealed class Flags : IFlagService
    {
        public IEnumerable<Flag> AllFlags => [];
        public IReadOnlyList<string> LaunchEnabledKeys => [];
        public bool IsFlagEnabled(Flag flag) => false;
        public void SetServerSideFeatureFlagObservable(IObservable<IReadOnlyList<(string Key, bool Enabled)>> whenServerSideFlagsChange) { }
    }

    /// <summary>
    /// Awaiting the operation yields its completion as a Task, which the caller can then bound with
    /// WaitAsync.
    /// </summary>
    private static async Task Answered(RefreshRegistrationOperation operation) => await operation;

    [Fact]
    public async Task Refused_refresh_leaves_the_app_unregistered_without_a_valid_licence()
    {
        // A new GUID per run gives each run its own product name, and so its own support folder,
        // which the test deletes at the end.
        var product = $"Tests {Guid.NewGuid()}";
        var core = new Pro.CoreApplication.CoreInteraction.CoreApplication(new Logger(), new AsyncExecutor(), new ApplicationExceptionFactory(), null!);
        core.BeginLaunch(new CoreLaunchIdentity(new ProductInformation { ProductName = product }, 1, []));
        var state = new RegistrationStateHandler(DateTime.UtcNow, new JsonWebTokenHandler(), "Device");
        var client = new RegistrationClient(core, new Logger(), new Flags(), null!, new AsyncExecutor(), [state]);
        core.Start(new ApplicationStartParams(), null!, () => { }, () => { }, () => { }, (_, _) => { }, (_, _) => { });

        var refresh = new RefreshRegistrationOperation(UpdateChannel.Production);
        client.Add(refresh);
        // The ten-second bound turns a refresh that is never answered into a failure rather than a
        // hung test run.
        await Answered(refresh).WaitAsync(TimeSpan.FromSeconds(10));

        Assert.IsType<UnregisteredState>(state.Registration.ProPresenter);
        Assert.False(state.IsLicenseValid);
        // The client was built over the core, so the client is disposed first.
        await client.DisposeAsync();
        await core.DisposeAsync();
        Directory.Delete(CoreStandIn.SupportFolder(product), true);
    }
}
