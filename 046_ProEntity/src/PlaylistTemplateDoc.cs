using System;
using Pro.Entity;
using Pro.Entity.Document;
using Pro.Loro;

#if IOS
using ObjCRuntime;
#else
#endif

namespace Pro.Entity;

internal sealed partial class PlaylistTemplateDoc : EntityDocumentBase
{
    public PlaylistTemplateDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public PlaylistTemplateDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new PlaylistTemplate(valuesFactory, scheduler, map, this), _entity);
    }

    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    public override void ReleaseLinkedDisposables()
    {
        _entity.ReleaseLinkedDisposables(false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => _entity.RegisterLinkedDisposable(disposable);

    public Collections.IComplexCollection<IPlaylistTemplate.Types.ITemplate > Templates
    {
        get { return _entity.Templates; }
    }

}
