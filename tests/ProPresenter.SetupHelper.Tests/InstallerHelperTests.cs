/*
 * Tests the paths InstallerHelper reads from the parameters of its InstallContext, which
 * WithParameters fills from alternating keys and values.
 */
using System.Configuration.Install;
using ProPresenter.SetupHelper;

namespace ProPresenter.SetupHelper.Tests;

public class InstallerHelperTests
{
    /// <summary>The helper as the installer runs it: its context holds the custom action's parameters.</summary>
    private static InstallerHelper WithParameters(params string[] keysAndValues)
    {
        var context = new InstallContext();
        // Arguments come in key, value pairs, so an odd count runs past the end of the array on
        // the last key.
        for (int i = 0; i < keysAndValues.Length; i += 2)
            context.Parameters[keysAndValues[i]] = keysAndValues[i + 1];
        return new InstallerHelper { Context = context };
    }

    [Fact]
    public void TargetDirIsTheTrimmedParameterTheInstallerPasses()
    {
        var helper = WithParameters("TargetDir", " C:\\Program Files\\Show\\ ", "ProductCode", "{1A2B}");

        Assert.Equal("C:\\Program Files\\Show\\", helper.TargetDir);
    }

    [Fact]
    public void TargetDirIsReadAgainWhileTheParameterIsMissing()
    {
        var helper = WithParameters();
        Assert.Equal(string.Empty, helper.TargetDir);

        // Parameters is a StringDictionary, whose keys ignore case, so targetdir fills the
        // TargetDir lookup. The value is read again after the earlier empty result.
        helper.Context.Parameters["targetdir"] = "D:\\Show";

        Assert.Equal("D:\\Show", helper.TargetDir);
    }

    [Fact]
    public void ProgramGroupOfAPerUserInstallIsInTheUsersProgramsFolder()
    {
        var helper = WithParameters("TargetDir", "C:\\Show\\");
        string programs = Environment.GetFolderPath(Environment.SpecialFolder.Programs).TrimEnd(Path.DirectorySeparatorChar);

        // The group path is the per-user Programs folder, without its trailing separator, followed
        // by the group name and one trailing separator.
        Assert.Equal(programs + Path.DirectorySeparatorChar + "ProPresenter 5" + Path.DirectorySeparatorChar, helper.ProPresenterGroupPath);
    }
}
