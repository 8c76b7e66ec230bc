using System.Reactive.Disposables;
using Pro.Common.FeatureFlag;
using Pro.Entity.Persistence;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;
using static ProPresenter.DO.Tests.OutputAndServicesTests;

namespace ProPresenter.DO.Tests;

// The effects presets of a library folder, let go when the user switches to another folder.
public class MediaEffectsTests
{
    // Keeps the listener the presets register, so a test can start a folder change.
    private sealed class FolderChange : IChangeDirectoryPrompt
    {
        private ChangeDirectoryListener? _listener;

        public IDisposable RegisterDelegate(ChangeDirectoryListener listener)
        {
            _listener = listener;
            return Disposable.Empty;
        }

        public Task PrepareChangeAsync() => _listener!.StartAsync();

        public void CompleteChange() => _listener!.Complete();
    }

    [Fact]
    public async Task Switching_folders_lets_go_of_every_preset_of_the_old_folder()
    {
        var folderChange = new FolderChange();
        var presets = new EffectsPresetCollection(Inert.Of<IFlagService>(), new ImmediateUi(), Inert.Of<IProPresenterDOFactoryProvider>(), [],
            Inert.Of<ICollectionStorage>(), Inert.Of<ICommonPathsWrapper>(), folderChange, (_, _, _) => { });
        presets.AddNewEffectsPreset(new EffectsCollection("Warm"));
        presets.AddNewEffectsPreset(new EffectsCollection("Cool"));

        await folderChange.PrepareChangeAsync();

        Assert.Empty(presets);
    }
}
