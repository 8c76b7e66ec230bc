/*
 * Checks that submitting the add-library dialog with a cloud library chosen but no folder path
 * adds no library folder and leaves the chosen cloud library unlinked.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin.Tests;

public class RVLibraryAddNewLocalViewModelTests
{
    [Fact]
    public void A_submit_without_a_folder_path_links_no_local_library()
    {
        // The general preferences object is shared, so the test records the folder count first
        // instead of assuming it starts empty.
        RVPreferencesGeneral general = RVPreferencesGeneral.GetInstance();
        var cloud = new RVCloudLibraryFolder { ID = 7, Name = "Online" };
        general.CloudLibraryFolders = new RVObservableCollection<RVCloudLibraryFolder> { cloud };
        int folders = general.LibraryFolders.Count;
        // Submitting closes the dialog, so CloseDialog must be set; here it does nothing.
        var viewModel = new RVLibraryAddNewLocalViewModel { CloseDialog = () => { } };
        viewModel.SelectedCloudLibrary = "Online";

        viewModel.SubmitOnChanges.Execute(null);

        Assert.Equal(folders, general.LibraryFolders.Count);
        Assert.False(cloud.IsLinked);
    }
}
