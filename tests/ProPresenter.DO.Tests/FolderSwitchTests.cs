/*
 * Checks that a library folder's effects presets and themes are dropped once a folder change
 * starts. Each collection registers a ChangeDirectoryListener with the FolderChange prompt when it
 * is constructed. The test adds two items and then calls PrepareChangeAsync, which runs the
 * listener's StartAsync, and expects the collection to be empty. Collaborators the tests do not
 * touch are Inert proxies that answer with default values.
 */
using System.IO.Abstractions;
using System.Reactive.Disposables;
using Pro.Common.FeatureFlag;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;
using static ProPresenter.DO.Tests.OutputAndServicesTests;

namespace ProPresenter.DO.Tests;

// The effects presets and themes of a library folder, let go when the user switches to another folder.
public class FolderSwitchTests
{
    // Keeps the listener the presets or themes register, so a test can start a folder change.
    private sealed class FolderChange : IChangeDirectoryPrompt
    {
        /// <summary>
        /// Only the latest registration is kept. If nothing registered, the calls below throw on
        /// the null.
        /// </summary>
        private ChangeDirectoryListener? _listener;

        public IDisposable RegisterDelegate(ChangeDirectoryListener listener)
        {
            _listener = listener;
            // Disposable.Empty makes unregistering a no-op, so the listener stays reachable.
            return Disposable.Empty;
        }

        public Task PrepareChangeAsync() => _listener!.StartAsync();

        public void CompleteChange() => _listener!.Complete();
    }

    [Fact]
    public async Task Switching_folders_lets_go_of_every_preset_of_the_old_folder()
    {
        var folderChange = new FolderChange();
        // The final argument is a callback of three values that does nothing.
        var presets = new EffectsPresetCollection(Inert.Of<IFlagService>(), new ImmediateUi(), Inert.Of<IProPresenterDOFactoryProvider>(), [],
            Inert.Of<ICollectionStorage>(), Inert.Of<ICommonPathsWrapper>(), folderChange, (_, _, _) => { });
        presets.AddNewEffectsPreset(new EffectsCollection("Warm"));
        presets.AddNewEffectsPreset(new EffectsCollection("Cool"));

        // Only the start of the change runs here; the collection must already be empty after it.
        await folderChange.PrepareChangeAsync();

        Assert.Empty(presets);
    }

    [Fact]
    public async Task Switching_folders_lets_go_of_every_theme_of_the_old_folder()
    {
        var folderChange = new FolderChange();
        var themes = new ThemeCollection(Inert.Of<IProPresenterDOFactoryProvider>(), Inert.Of<ITransitionDescriptionCollection>(),
            Inert.Of<IFlagService>(), new ImmediateUi(), Inert.Of<IActionBinderFactory>(), Inert.Of<ICommonPathsWrapper>(),
            Inert.Of<IFileSystem>(), Inert.Of<ICollectionStorage>(), Inert.Of<IWorkspaceGenerationProvider>(), folderChange);
        themes.Add("Sunday", Array.Empty<TemplateSlide>());
        themes.Add("Youth", Array.Empty<TemplateSlide>());

        await folderChange.PrepareChangeAsync();

        Assert.Empty(themes);
    }
}
