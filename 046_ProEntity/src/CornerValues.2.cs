/*
 * Entity holding four corner points, each stored under its own key of one shared Loro map. Every
 * corner uses the same point deserializer and serializer, so the four properties differ only by
 * key. Construction binds them to the map. Later map swaps, diffs and disposal are passed to all
 * four in the same order, and their change streams merge into one.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed class CornerValues :
    ICornerValues,
    IDiffReceiver,
    IReceiveMapUpdates
{
    /// <summary>
    /// Shared map all four corner properties are bound to; replaced through the update methods.
    /// </summary>
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point> TopLeft_;
    private Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point> TopRight_;
    private Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point> BottomLeft_;
    private Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point> BottomRight_;

    public CornerValues() : this(new LoroMap())
    { }
    public CornerValues(LoroMap values)
    {
        // Assigned before the properties are created since each is given this.LoroMap, which reads
        // this field.
        _map = values;
        // Each corner gets the PointExtension Deserialize and Serialize pair for converting
        // between stored data and a Point.
        this.TopLeft_ = new Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point>(
            key: "top_left__1",
            parent: this.LoroMap,
            deserializer: IGraphics.Types.PointExtension.Deserialize,
            serializer: IGraphics.Types.PointExtension.Serialize
        );
        this.TopRight_ = new Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point>(
            key: "top_right__2",
            parent: this.LoroMap,
            deserializer: IGraphics.Types.PointExtension.Deserialize,
            serializer: IGraphics.Types.PointExtension.Serialize
        );
        this.BottomLeft_ = new Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point>(
            key: "bottom_left__3",
            parent: this.LoroMap,
            deserializer: IGraphics.Types.PointExtension.Deserialize,
            serializer: IGraphics.Types.PointExtension.Serialize
        );
        this.BottomRight_ = new Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Point>(
            key: "bottom_right__4",
            parent: this.LoroMap,
            deserializer: IGraphics.Types.PointExtension.Deserialize,
            serializer: IGraphics.Types.PointExtension.Serialize
        );
        _linkedDisposables = new CompositeDisposable();
        // A change to any single corner yields one notification on the merged stream.
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
            this.TopLeft_.WhenChangeHappens,
            this.TopRight_.WhenChangeHappens,
            this.BottomLeft_.WhenChangeHappens,
            this.BottomRight_.WhenChangeHappens
        );
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    /// <summary>
    /// Stores the new map first, then rebinds the corners in declaration order.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.TopLeft_.UpdateMap(_map);
        this.TopRight_.UpdateMap(_map);
        this.BottomLeft_.UpdateMap(_map);
        this.BottomRight_.UpdateMap(_map);
    }

    /// <summary>
    /// Same order as UpdateMap, using each corner's internal-update variant.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.TopLeft_.UpdateMapOnInternalMapUpdate(_map);
        this.TopRight_.UpdateMapOnInternalMapUpdate(_map);
        this.BottomLeft_.UpdateMapOnInternalMapUpdate(_map);
        this.BottomRight_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// Corner properties are disposed before the map they are bound to, and the linked disposables
    /// last.
    /// </summary>
    public void Dispose()
    {
        TopLeft_.Dispose();
        TopRight_.Dispose();
        BottomLeft_.Dispose();
        BottomRight_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Each corner receives the identical path and diff.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.TopLeft_.OnDiff(path, diff);
        this.TopRight_.OnDiff(path, diff);
        this.BottomLeft_.OnDiff(path, diff);
        this.BottomRight_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }

    /// <summary>
    /// The four accessors expose the private fields through the IObservableProperty interface
    /// rather than the concrete type.
    /// </summary>
    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Point> TopLeft => TopLeft_;

    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Point> TopRight => TopRight_;

    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Point> BottomLeft => BottomLeft_;

    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Point> BottomRight => BottomRight_;
}
