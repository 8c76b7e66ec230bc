/*
 * Wraps a LoroMap as a message made of eight members: scalar properties, an optional nested
 * template and a keyed token collection. Each member is built from its own key string and the one
 * shared map. UpdateMap, UpdateMapOnInternalMapUpdate, OnDiff and Dispose visit the members in one
 * fixed order. WhenChangeHappens merges all eight change streams, so a subscriber hears about any
 * member changing but not which one.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class Message : IMessage
{
    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        // The map field changes first, then each member is rebound. A member added to the class
        // must also go here, in the other update method, in OnDiff, in Dispose and in the merge,
        // or it will keep the old map or never signal a change.
        _map = value;
        Uuid_.UpdateMap(_map);
        Title_.UpdateMap(_map);
        TimeToRemove_.UpdateMap(_map);
        VisibleOnNetwork_.UpdateMap(_map);
        Template_.UpdateMap(_map);
        ClearType_.UpdateMap(_map);
        MessageText_.UpdateMap(_map);
        Tokens_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Title_.UpdateMapOnInternalMapUpdate(_map);
        TimeToRemove_.UpdateMapOnInternalMapUpdate(_map);
        VisibleOnNetwork_.UpdateMapOnInternalMapUpdate(_map);
        Template_.UpdateMapOnInternalMapUpdate(_map);
        ClearType_.UpdateMapOnInternalMapUpdate(_map);
        MessageText_.UpdateMapOnInternalMapUpdate(_map);
        Tokens_.UpdateMapOnInternalMapUpdate(_map);
    }
    public Message() : this(new LoroMap())
    {}

    public Message(LoroMap values)
    {
        // Assigned before any member is built, since each one reads the map through LoroMap;
        // moving this line lower would pass null.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        Title_ = new StringObservableProperty("title__2", LoroMap);
        TimeToRemove_ = new DoubleObservableProperty("time_to_remove__3", LoroMap);
        VisibleOnNetwork_ = new BoolObservableProperty("visible_on_network__4", LoroMap);
        // Template is the only optional nested property here, yet it is exposed below through the
        // same IComplexObservableProperty interface.
        Template_ = new OptionalComplexObservableProperty<ITemplateIdentification>("template__6", LoroMap, new EntityFactory());
        ClearType_ = new EnumObservableProperty<IMessage.Types.ClearType>("clear_type__9", LoroMap);
        MessageText_ = new StringObservableProperty("message_text__10", LoroMap);
        Tokens_ = new MapCollection<IMessage.Types.IToken>(LoroMap, "tokens__11", new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        // Rx Merge forwards every emission from each of the eight sources; an error in any one of
        // them ends the whole merged stream.
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            Title_.WhenChangeHappens,
            TimeToRemove_.WhenChangeHappens,
            VisibleOnNetwork_.WhenChangeHappens,
            Template_.WhenChangeHappens,
            ClearType_.WhenChangeHappens,
            MessageText_.WhenChangeHappens,
            Tokens_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Uuid_.Dispose();
        Title_.Dispose();
        TimeToRemove_.Dispose();
        VisibleOnNetwork_.Dispose();
        Template_.Dispose();
        ClearType_.Dispose();
        MessageText_.Dispose();
        Tokens_.Dispose();
        // Members are disposed before the map they were built on, and linked disposables are
        // released last.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// All eight members receive the same path and diff, in the order the fields are declared;
    /// nothing is filtered here.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Title_.OnDiff(path, diff);
        TimeToRemove_.OnDiff(path, diff);
        VisibleOnNetwork_.OnDiff(path, diff);
        Template_.OnDiff(path, diff);
        ClearType_.OnDiff(path, diff);
        MessageText_.OnDiff(path, diff);
        Tokens_.OnDiff(path, diff);
    }

    /// <summary>
    /// Registered disposables are held until Dispose and released together with the message.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    private GuidObservableProperty Uuid_;
    public IObservableProperty<Guid> Uuid => Uuid_;

    private StringObservableProperty Title_;
    public IObservableProperty<string> Title => Title_;

    private DoubleObservableProperty TimeToRemove_;
    public IObservableProperty<double> TimeToRemove => TimeToRemove_;

    private BoolObservableProperty VisibleOnNetwork_;
    public IObservableProperty<bool> VisibleOnNetwork => VisibleOnNetwork_;

    private OptionalComplexObservableProperty<ITemplateIdentification> Template_;

    public IComplexObservableProperty<ITemplateIdentification> Template => Template_;

    private EnumObservableProperty<IMessage.Types.ClearType> ClearType_;
    public IObservableProperty<IMessage.Types.ClearType> ClearType => ClearType_;

    private StringObservableProperty MessageText_;
    public IObservableProperty<string> MessageText => MessageText_;

    private MapCollection<IMessage.Types.IToken> Tokens_;

    public IComplexCollection<IMessage.Types.IToken> Tokens => Tokens_;
}
