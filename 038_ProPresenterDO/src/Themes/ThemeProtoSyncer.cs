/*
 * Mirrors Theme objects to proto Document files through an IProtoSyncedFileData. Each theme's file
 * name comes from its Path plus "Theme", with separators normalized. File-side handlers create
 * themes, refresh them or add and remove them. Model-side DataModified and Renamed push the
 * re-serialized theme or its new name back. AddTheme and Add subscribe a theme to both events,
 * while RemoveTheme and Remove unsubscribe it.
 */
using System;
using System.IO.Abstractions;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.Serialization.DataManagement;
using static Pro.SerializationInterop.RVProtoData.Template.Types;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Themes;

[Disposable(nameof(_syncedData))]
public sealed partial class ThemeProtoSyncer : IDataSyncer<Theme>
{
    private readonly IProtoSyncedFileData<Document, Theme> _syncedData;
    private readonly ThemeFolderWatcher _themeFolderWatcher;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IFlagService _flagService;
    private readonly IFileSystem _fileSystem;
    private readonly Action<Theme> _onAdd;
    private readonly Action<Theme> _onRemove;
    private readonly Action<string, Theme> _updateTheme;
    
    public void Add(Theme model)
    {
        model.DataModified += OnDataModified;
        model.Renamed += OnThemeRenamed;
        
        // The name comes from theme.Path, not theme.Name, so Path "Worship" gives "Worship/Theme".
        var filename = GetThemeFilename(model);
        _syncedData.AddSyncedFile(filename, model.Serialize(), model);
    }

    private void OnDataModified(string propName, Theme model, TemplateSlide? slide)
    {
        // Every change re-serializes the whole theme, then forwards the changed property's name to
        // _updateTheme.
        _syncedData.UpdateSyncedFile(model.Serialize(), model);
        _updateTheme(propName, model);
    }
    
    private void OnThemeRenamed(Theme theme)
    {
        // The theme's current Name is passed as the new file name.
        _syncedData?.RenameSyncedFile(theme, theme.Name);
    }
    
    public void Remove(Theme model)
    {
        model.DataModified -= OnDataModified;
        model.Renamed -= OnThemeRenamed;
        // Removal started from the model side makes no _onRemove callback.
        _syncedData.DeleteSyncedFile(model);
    }

    private Theme? SyncedFileParse(IProtoSyncedFileData<Document, Theme> sender, string filename, Document data)
    {
        // The directory path of the file becomes the theme's prefix, so "Worship/Theme" gives
        // "Worship"; a null directory name falls back to empty.
        var theme = new Theme(_factoryProvider, _transitionDescriptions, _flagService,
            filename.GetDirectoryNameWithoutPath() ?? string.Empty, GetFilePrefix(filename));
        theme.Deserialize(data, true);
        return theme;
    }

    private void SyncedFileLoaded(IProtoSyncedFileData<Document, Theme> sender, Theme model)
    {
        AddTheme(model);
    }

    private void SyncedFileDeleted(IProtoSyncedFileData<Document, Theme> sender, string filename, Theme model)
    {
        RemoveTheme(model);
    }

    private void SyncedFileRenamed(IProtoSyncedFileData<Document, Theme> sender, string oldFilename, string newFilename, Theme model)
    {
        var filename = GetThemeFilename(model);
        // A rename is kept only when the new name matches the expected "<Path>/Theme". For
        // example, with Path "Worship", a rename to "Worship/Old" removes the theme, and a rename
        // back to "Worship/Theme" adds it again.
        if (newFilename != filename)
        {
            RemoveTheme(model);
            return;
        }
        
        AddTheme(model);
    }
    
    private void AddTheme(Theme model)
    {
        model.DataModified += OnDataModified;
        model.Renamed += OnThemeRenamed;
        
        _onAdd(model);
    }
    
    private void RemoveTheme(Theme model)
    {
        model.DataModified -= OnDataModified;
        model.Renamed -= OnThemeRenamed;
        
        _onRemove(model);
    }

    private void SyncedFileUpdated(IProtoSyncedFileData<Document, Theme> sender, string filename, Document data, Theme model)
    {
        // Detached while Deserialize runs, so loading from disk does not re-serialize the theme
        // and write it back; the owner gets no callback for this refresh.
        model.DataModified -= OnDataModified;
        model.Deserialize(data, true);
        model.DataModified += OnDataModified;
    }
    
    private string GetFilePrefix(string filename)
    {
        return _fileSystem.Path.GetDirectoryName(filename) ?? string.Empty;
    }

    private string GetThemeFilename(Theme theme)
    {
        // Every directory separator is replaced by the alternate one, so names compare the same
        // whatever separator Path used.
        return _fileSystem.Path.Combine(theme.Path, "Theme")
            .Replace(_fileSystem.Path.DirectorySeparatorChar, _fileSystem.Path.AltDirectorySeparatorChar);
    }
}
