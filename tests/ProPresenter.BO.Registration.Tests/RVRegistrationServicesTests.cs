/*
 * Tests the refusal paths of the registration singletons. A name with a code that is not accepted
 * returns -2, leaves the registration empty and keeps demo mode. An unrecognised module code adds
 * no module, and a bible code with no licence that accepts it is not stored. All three use shared
 * instances, so the assertions hold only while no test registers anything successfully.
 */
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.BO.Registration.Modules;

namespace ProPresenter.BO.Registration.Tests;

public class RVRegistrationServicesTests
{
    private readonly RVRegistrationServices _services = RVRegistrationServices.GetInstance();

    [Fact]
    public void RegisteringANameWithAnUnlockCodeIsRefusedAndTheProgramStaysADemo()
    {
        int result = _services.SetRegistration("Grace Church", "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY", false, null);

        Assert.Equal(-2, result);
        Assert.True(_services.RegistrationInfo.IsEmpty);
        // Empty registration info yields no license info.
        Assert.Null(RVLicenseInfo.GetLicenseInfo(_services.RegistrationInfo));
        Assert.True(_services.IsDemoMode);
    }

    [Fact]
    public void NoModuleUnlockCodeRegistersAModule()
    {
        Assert.False(_services.AddModuleRegistration("ADVAB-CDEFG-HIJKL-MNOPQ-RSTUV"));

        Assert.Empty(_services.RegisteredModules);
        Assert.False(_services.IsModuleRegistered(RVProPresenterModuleType.Advanced));
        // Every known module stays Unregistered, not only Advanced.
        Assert.All(_services.AllModules, module => Assert.Equal(RVRegistrationStatus.Unregistered, module.RegistrationStatus));
    }

    [Fact]
    public void ABibleIsNotRegisteredWithoutALicenceThatAcceptsItsCode()
    {
        RVBibleLicenseInfo bibles = RVBibleLicenseInfo.GetInstance();

        bibles.AddRegistredBible("NIV", "12345-67890", false);

        Assert.False(bibles.IsRegisteredBible("NIV"));
        Assert.Null(bibles.GetUnlockCode("NIV"));
    }
}
