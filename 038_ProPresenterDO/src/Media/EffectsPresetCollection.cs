using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.Entity.Persistence;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Media;

/// <summary>
/// All effects presets. <see cref="AddNewEffectsPreset"/> /
/// <see cref="RemoveEffectsPresetAsync"/> / <see cref="RenameEffectsPresetAsync"/> mutate the local
/// list and propagate the change to the remote document via <see cref="EffectsEntitySyncer"/>.
/// </summary>
[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration))]
public partial class EffectsPresetCollection : ImmutableObservableCollection<EffectsCollection>
{
    private EffectsEntitySyncer? _syncer;
    private readonly IUiScheduler _uiScheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly ICollectionStorage _collectionStorage;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    /// <summary>
    /// No syncer exists until SetupDocumentSyncer runs. Until then, adds and removes change only
    /// the local list, and renames are refused.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;

    public EffectsPresetCollection(IFlagService featureFlags, IUiScheduler uiScheduler,
        IProPresenterDOFactoryProvider factoryProvider, IReadOnlyList<EffectDescription> availableEffects,
        ICollectionStorage collectionStorage, ICommonPathsWrapper commonPathsWrapper, IChangeDirectoryPrompt changeDirectoryPrompt,
        Action<string, string, DocumentRelocation> onRenameRefused)
    {
        _uiScheduler = uiScheduler;
        _factoryProvider = factoryProvider;
        _availableEffects = availableEffects;
        _collectionStorage = collectionStorage;
        _commonPathsWrapper = commonPathsWrapper;
        _onRenameRefused = onRenameRefused;
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    /// <summary>
    /// Tears down the document syncer and clears the local collection ahead of a directory switch.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        var oldSyncer = _syncer;
        // The field is cleared before awaiting the dispose, so calls made meanwhile act on the
        // local list only and do not reach the syncer being torn down.
        _syncer = null;

        if (oldSyncer != null)
        {
            await oldSyncer.DisposeAsync();
        }

        // Clear local items in case there is no replacement collection to populate.
        foreach (var item in new List<EffectsCollection>(Collection))
        {
            Collection.Remove(item);
        }
    }

    /// <summary>
    /// Wires the syncer back to the current backend.
    /// </summary>
    private void SetupDocumentSyncer()
    {
        // Documents found in the newly chosen folder arrive through these callbacks, which
        // repopulate Collection.
        _syncer = new EffectsEntitySyncer(_collectionStorage, _factoryProvider, _uiScheduler, _availableEffects,
            e => Collection.Add(e), e => Collection.Remove(e), _onRenameRefused);
    }

    public void AddNewEffectsPreset(EffectsCollection newPreset) => OnAddEffectsPreset(newPreset);

    public void InsertNewEffectsPreset(int index, EffectsCollection newPreset) => OnAddEffectsPreset(newPreset, index);

    private void OnAddEffectsPreset(EffectsCollection preset, int? index = null)
    {
        // The syncer registers the preset before it enters Collection. Anything reacting to the
        // list change can then already remove or rename it through the syncer.
        _syncer?.Add(preset);

        // A null index appends; otherwise the preset is inserted at that position.
        if (index == null)
        {
            Collection.Add(preset);
        }
        else
        {
            Collection.Insert(index.Value, preset);
        }
    }

    /// <returns>
    /// False when the remote delete failed. The caller should leave the local <see cref="EffectsCollection"/> alone so the
    /// remote list and local list do not diverge.
    /// </returns>
    public async Task<bool> RemoveEffectsPresetAsync(EffectsCollection preset)
    {
        // With no syncer, removal is local only and always reports true.
        if (_syncer != null && !await _syncer.RemoveAsync(preset))
        {
            return false;
        }

        Collection.Remove(preset);
        return true;
    }

    public async Task RenameEffectsPresetAsync(EffectsCollection preset, string newName)
    {
        if (_syncer != null)
        {
            await _syncer.RenameAsync(preset, newName);
        }
        else
        {
            // Without a backend there is no document to carry the new name; say so rather than letting the
            // tile snap back with no explanation.
            _onRenameRefused(preset.Name, newName, DocumentRelocation.Failed);
        }
    }
}
