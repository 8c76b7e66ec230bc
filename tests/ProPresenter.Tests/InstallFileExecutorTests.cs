using Pro.Interprocess;
using ProPresenter.DO;
using ProPresenter.Utility;

namespace ProPresenter.Tests;

// The install step of a plugin download: the install helper copies the files and reports back.
public class InstallFileExecutorTests
{
    [Fact]
    public void An_install_without_the_helper_in_the_install_folder_does_not_wait_for_it()
    {
        var installFolder = Directory.CreateTempSubdirectory().FullName;
        var executor = new InstallFileExecutor(installFolder, Fake.Of<IMessages<AppMessages>>(out _));

        Assert.True(executor.DoInstallAsync("source", "destination").IsCompleted);
    }
}
