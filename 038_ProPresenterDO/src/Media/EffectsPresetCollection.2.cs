/*
 * Observable list of effect presets whose contents follow a document syncer that exists only while
 * a working directory is set up. On a directory change, the listener tears down the current
 * EffectsEntitySyncer, empties the list, and then builds a new syncer whose add and remove
 * callbacks edit the list. Local adds and removals pass through the syncer first, so each preset's
 * document is created or deleted along with its entry.
 */
using System.CodeDom.Compiler;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Effects.Descriptions;
using Pro.Entity.Persistence;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Media;

/// <summary>
/// Collection wrapper for <see cref="EffectsCollection" /> presets.
/// </summary>
[AsyncDisposable(new[] { nameof(_syncer), nameof(_changeDirectoryRegistration) })]
public partial class EffectsPresetCollection : ImmutableObservableCollection<EffectsCollection>
{
    // Null before setup and during teardown. While it is null, adds and removals change only the
    // list.
    private IDataSyncer<EffectsCollection>? _syncer;

    private readonly IUiScheduler _uiScheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly ICollectionStorage _collectionStorage;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    private readonly IDisposable _changeDirectoryRegistration;

    /// <summary>
    /// Creates the collection and registers for working directory changes.
    /// </summary>
    public EffectsPresetCollection(IFlagService featureFlags, IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider,
                                   IReadOnlyList<EffectDescription> availableEffects, ICollectionStorage collectionStorage, ICommonPathsWrapper commonPathsWrapper,
                                   IChangeDirectoryPrompt changeDirectoryPrompt, Action<string, string, DocumentRelocation> onRenameRefused)
    {
        _uiScheduler = uiScheduler;
        _factoryProvider = factoryProvider;
        _availableEffects = availableEffects;
        _collectionStorage = collectionStorage;
        _commonPathsWrapper = commonPathsWrapper;
        _onRenameRefused = onRenameRefused;
        // The teardown and setup delegates go to the listener. The registration is disposed
        // together with the collection.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        IDataSyncer<EffectsCollection>? syncer = _syncer;
        // Cleared before the await, so any call made during disposal finds no syncer.
        _syncer = null;

        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }

        // Removes items from a copy, so the live list is not changed while it is being enumerated.
        foreach (EffectsCollection collection in new List<EffectsCollection>(Collection))
        {
            Collection.Remove(collection);
        }
    }

    private void SetupDocumentSyncer()
    {
        // Presets found or removed in storage are added to or removed from the list through these
        // callbacks.
        _syncer = new EffectsEntitySyncer(_collectionStorage, _factoryProvider, _uiScheduler, _availableEffects, e => Collection.Add(e), e => Collection.Remove(e), _onRenameRefused);
    }

    public void AddNewEffectsPreset(EffectsCollection newPreset)
    {
        OnAddEffectsPreset(newPreset);
    }

    public void InsertNewEffectsPreset(int index, EffectsCollection newPreset)
    {
        OnAddEffectsPreset(newPreset, index);
    }

    private void OnAddEffectsPreset(EffectsCollection preset, int? index = null)
    {
        // The syncer creates the document before the preset is appended, when index is null, or
        // inserted at index.
        _syncer?.Add(preset);

        if (index is null)
        {
            Collection.Add(preset);
            return;
        }

        Collection.Insert(index.Value, preset);
    }

    /// <summary>
    /// Removes a preset and its document.
    /// </summary>
    /// <returns>True when the preset was removed, false when its saved form could not be deleted.</returns>
    public async Task<bool> RemoveEffectsPresetAsync(EffectsCollection preset)
    {
        // Returns false only when a syncer exists and deletion fails, and then the preset stays in
        // the list. With no syncer, the preset is removed from the list alone.
        if (_syncer is not null && !await _syncer.RemoveAsync(preset))
        {
            return false;
        }

        Collection.Remove(preset);
        return true;
    }
}
