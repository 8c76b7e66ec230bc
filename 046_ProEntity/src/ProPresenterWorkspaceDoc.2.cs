/*
 * Makes a workspace available as a whole document. It builds a `ProPresenterWorkspace` over the
 * document's `"root"` map and forwards every workspace member, diff and linked disposable to it.
 * Document handling comes from `EntityDocumentBase`.
 */
using System.Collections.Concurrent;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class ProPresenterWorkspaceDoc : EntityDocumentBase, IProPresenterWorkspaceDoc, IEntityDocument, IEntity, IDisposable, IDocument, ICanExportSnapshot, IProPresenterWorkspace
{
    /// <summary>
    /// The single entity that backs this document. Every public member reads through it.
    /// </summary>
    private readonly ProPresenterWorkspace _entity;

    public ProPresenterWorkspaceDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {
    }

    /// <summary>
    /// The base constructor runs first, so `base.Doc` is available when the root map is fetched for
    /// the entity.
    /// </summary>
    public ProPresenterWorkspaceDoc(Pro.Loro.LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        this._entity = new ProPresenterWorkspace(base.Doc.GetMap("root".ToLoroContainerIdLike()));
    }

    /// <summary>
    /// Runs the base cleanup first. The entity is disposed only when `disposing` is true, not on a
    /// finalizer path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing)
        {
            _entity.Dispose();
        }
    }

    /// <summary>
    /// Diffs for the whole document are handed straight to the root entity, which fans them out to
    /// its members.
    /// </summary>
    public override void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    /// <summary>
    /// Registers the resource on the root entity, so it is released when the entity is disposed.
    /// </summary>
    public override void RegisterLinkedDisposable(System.IDisposable disposable)
    {
        _entity.RegisterLinkedDisposable(disposable);
    }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IProAudienceLook> AudienceLooks { get => _entity.AudienceLooks; }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IProMask> Masks { get => _entity.Masks; }
    public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IAudio.Types.ISettingsDocument> AudioSettings { get => _entity.AudioSettings; }
    public Pro.Entity.Properties.IObservableProperty<string> SelectedLibraryName { get => _entity.SelectedLibraryName; }
    public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.ISettingsDocument> RecordSettings { get => _entity.RecordSettings; }
    public Pro.Entity.Properties.IObservableProperty<double> AudioInputTransitionTime { get => _entity.AudioInputTransitionTime; }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.ICloudProPresenterScreen> CloudOutputScreens { get => _entity.CloudOutputScreens; }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.ICloudVideoInput> CloudVideoInputs { get => _entity.CloudVideoInputs; }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.ICloudAudioInput> CloudAudioInputs { get => _entity.CloudAudioInputs; }
    public Pro.Entity.Properties.IObservableProperty<uint> AudioChannelCount { get => _entity.AudioChannelCount; }
}
