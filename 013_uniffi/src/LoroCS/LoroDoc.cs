/*
 * Managed document that owns a native document and a root subscription to it. Each constructor
 * creates a SubscriberCallbackImpl, which subscribes to the native document's root straight away.
 * Native diff callbacks then pass through OnDiff to OnDiffEvent, which raises DataChanged with a
 * wrapped LoroDiffEvent. The Get methods fetch a native container by string key and return a new
 * wrapper over it. Disposal ends the subscription before the native document.
 */
using Pro.Loro;
using uniffi.loro;

namespace LoroCS;

public class LoroDoc : DisposableBase
{
    private readonly SubscriberCallbackImpl _subscriber;

    internal Pro.Loro.LoroDoc InternalDoc { get; }

    public event Action<LoroDoc, LoroDiffEvent>? DataChanged;

    internal LoroDoc(Pro.Loro.LoroDoc doc)
    {
        InternalDoc = doc;
        // This must run after InternalDoc is set, because the subscriber's constructor subscribes
        // through it.
        _subscriber = new SubscriberCallbackImpl(this);
    }

    public LoroDoc()
    {
        InternalDoc = new Pro.Loro.LoroDoc();
        _subscriber = new SubscriberCallbackImpl(this);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            // The subscription is released first, while the document it was made on still exists.
            _subscriber.Dispose();
            InternalDoc.Dispose();
        }
    }

    public LoroMovableList GetMovableList(string key) =>
        new(LoroMethods.GetMovableListByStringKey(InternalDoc, key));

    public LoroList GetList(string key) =>
        new(LoroMethods.GetListByStringKey(InternalDoc, key));

    public LoroMap GetMap(string key) =>
        new(LoroMethods.GetMapByStringKey(InternalDoc, key));

    public LoroText GetText(string key) =>
        new(LoroMethods.GetTextByStringKey(InternalDoc, key));

    public LoroTree GetTree(string key) =>
        new(LoroMethods.GetTreeByStringKey(InternalDoc, key));

    public LoroCounter GetCounter(string key) =>
        new(LoroMethods.GetCounterByStringKey(InternalDoc, key));

    /// <summary>
    /// The fork gets its own wrapper, so it also gets its own root subscription and its own
    /// DataChanged event.
    /// </summary>
    public LoroDoc Fork() => new (InternalDoc.Fork());

    public void Commit() => InternalDoc.Commit();

    public byte[] ExportSnapshot() => InternalDoc.ExportSnapshot();

    public void ImportSnapshot(byte[] data) => InternalDoc.Import(data);

    private void OnDiffEvent(DiffEvent diff) => DataChanged?.Invoke(this, new LoroDiffEvent(diff));

    private class SubscriberCallbackImpl : DisposableBase, SubscriberCallback
    {
        private readonly LoroDoc _doc;
        private readonly Subscription _subscription;

        public SubscriberCallbackImpl(LoroDoc doc)
        {
            _doc = doc;
            _subscription = LoroMethods.DocSubscribeRoot(_doc.InternalDoc, this);
        }

        protected override void OnDispose(bool disposeObjects)
        {
            if (disposeObjects)
            {
                _subscription.Dispose();
            }
        }

        public void OnDiff(DiffEvent diff)
        {
            // The native event is disposed as soon as OnDiffEvent returns, which is after every
            // DataChanged handler has run.
            using (diff)
            {
                _doc.OnDiffEvent(diff);
            }
        }
    }
}
