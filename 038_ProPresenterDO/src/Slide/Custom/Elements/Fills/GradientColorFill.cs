/*
 * Models a gradient fill as an ordered list of color stops plus an angle. It samples the fill's
 * midpoint color, clones itself, writes to and reads from a protobuf gradient, and keeps in
 * two-way sync with an entity gradient. Every change to the stops goes through SetStops, which
 * ignores equal arrays, can commit an undo entry and raises change events for the properties
 * derived from the stops. CreateBinder links the model to an entity. Model changes reuse the
 * entity stop objects picked by MatchRetainedStops and insert or remove only the differences.
 * Entity changes rebuild the stop array without recording undo.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop;
using Pro.Text;
using ColorStop = Pro.SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop;
using Fill = Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill;
using Gradient = Pro.SerializationInterop.RVProtoData.Graphics.Types.Gradient;
using IGradient = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient;
using IColorStop = Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class GradientColorFill : FillBase
{
    #region Properties

    /// <summary>
    /// Binds Angle and Stops in both directions on the UI scheduler. The captured locals applied,
    /// appliedEntities and initialized are shared by both Stops callbacks. They record the stops
    /// last synced and the entity behind each one, so the next model change can be diffed against
    /// them.
    /// </summary>
    public static ObjectBinder<GradientColorFill, IGradient> CreateBinder(Pro.Common.Dispatcher.IUiScheduler uiScheduler, IEntityFactory entityFactory, GradientColorFill left, IGradient right)
    {
        ImmutableArray<GradientColorStop> applied = [];
        var appliedEntities = Array.Empty<IColorStop>();
        var initialized = false;
        var binder = new ObjectBinder<GradientColorFill, IGradient>(left, right);
        // Entity-to-model updates write the field through SetValue with isReversible false, so
        // changes coming from the entity never add undo entries. Model-to-entity updates store the
        // angle as Cartesian degrees.
        binder.Bind(l => l.WhenPropertyChanges(nameof(Angle)), r => r.Value.Angle.WhenValueChanges, (l, r) => r.Value.Angle.Set(l.Angle.ToCartesianDegrees()), (r, l) => l.SetValue(nameof(Angle), ref l._angle, r.Value.Angle.Value.ToCartesianAngle(), (o, n) => l.OnAngleChanged(o, n, false)), null, uiScheduler.Scheduler);
        binder.Bind(l => l.WhenPropertyChanges(nameof(Stops)), r => r.Value.Stops.WhenAnyValueChanges, (l, r) =>
        {
            var stops = l.Stops;
            // Before the first sync, applied is empty, so MatchRetainedStops returns the identity
            // mapping. Stop i then reuses the entity's existing item i.
            var previousEntities = initialized ? appliedEntities : r.Value.Stops.Items.Cast<IColorStop>().ToArray();
            var entities = new IColorStop[stops.Length];
            // sources[i] is the index of the previous stop that model stop i keeps, or -1 when
            // stop i is new.
            var sources = MatchRetainedStops(applied, stops);
            for (int i = 0; i < stops.Length; i++)
            {
                var create = stops[i];
                var source = sources[i];
                // ElementAtOrDefault yields null when the index is past the previous entities, so
                // that stop is created fresh.
                var entity = source < 0 ? null : previousEntities.ElementAtOrDefault(source);
                entities[i] = entity;
                if (entity is null || r.Value.Stops.Items.Contains(entity))
                {
                    if (entity is null)
                    {
                        entity = entityFactory.Create<IColorStop>();
                        entity.Color.Set(create.Color.ToEntityColor());
                        entity.Position.Set(create.Position);
                        entity.BlendPoint.Set(create.BlendPoint);
                        var previous = i > 0 ? entities[i - 1] : null;
                        // A new entity goes directly after the entity of the preceding stop, or at
                        // the front for the first stop. If the preceding entity is not found,
                        // FindIndex gives -1 and the insert index becomes 0.
                        var insert = previous is null ? 0 : r.Value.Stops.Items.ToList().FindIndex(item => item == previous) + 1;
                        r.Value.Stops.Insert(insert, entity);
                        entities[i] = entity;
                    }
                    else
                    {
                        // Before initialization old is null, so all three fields are written.
                        // After that, only fields that differ from the last applied stop are set,
                        // which avoids echoing unchanged values back through the binding.
                        var old = initialized && source < applied.Length ? applied[source] : (GradientColorStop?)null;
                        if (old?.Color != create.Color)
                            entity.Color.Set(create.Color.ToEntityColor());
                        if (old?.Position != create.Position)
                            entity.Position.Set(create.Position);
                        if (old?.BlendPoint != create.BlendPoint)
                            entity.BlendPoint.Set(create.BlendPoint);
                    }
                }
            }
            // A previous entity whose index appears in no sources entry was dropped by the model.
            // It is removed from the collection only if it is still present.
            foreach (var removed in previousEntities.Where((_, index) => !sources.Contains(index)).OfType<IColorStop>())
            {
                var index = r.Value.Stops.Items.ToList().FindIndex(item => item == removed);
                if (index >= 0)
                    r.Value.Stops.RemoveAt(index);
            }
            applied = stops;
            appliedEntities = entities;
            initialized = true;
        }, (entity, model) =>
        {
            // Entity-to-model: the model array is rebuilt from every entity item, and these
            // entities become the baseline for the next diff. SetStops is called non-reversibly.
            var previousEntities = entity.Value.Stops.Items.ToArray();
            applied = previousEntities.Select(stop => new GradientColorStop(stop.Color.Value.ToColor(), stop.Position.Value, stop.BlendPoint.Value)).ToImmutableArray();
            appliedEntities = previousEntities;
            initialized = true;
            model.SetStops(applied, false);
        }, null, uiScheduler.Scheduler, "", true);
        return binder;
    }

    private static readonly Color DefaultStartColor = Color.FromArgb(255, 2, 91, 233);
    private static readonly Color DefaultStopColor = Color.FromArgb(255, 2, 196, 250);
    private static readonly Angle<double> DefaultAngle = new(315, true);

    /// <summary>
    /// The default gradient has two stops at positions 0 and 1, both with a blend point of 0.5.
    /// </summary>
    private ImmutableArray<GradientColorStop> _stops = ImmutableArray.Create(
        new GradientColorStop(DefaultStartColor, 0, 0.5),
        new GradientColorStop(DefaultStopColor, 1, 0.5));
    private Angle<double> _angle = DefaultAngle;

    public override FillType Type => FillType.Gradient;

    public override string DisplayName => string.Empty;

    public Color StartColor
    {
        get => _stops.FirstOrDefault().Color;
        set
        {
            // With fewer than two stops, the array is replaced by a fresh two-stop gradient at 0
            // and 1. The other end keeps the current StopColor.
            var stops = _stops.Length >= 2
                ? _stops.SetItem(0, _stops[0] with { Color = value })
                : ImmutableArray.Create(
                    new GradientColorStop(value, 0.0, 0.5),
                    new GradientColorStop(StopColor, 1.0, 0.5));
            SetStops(stops, true, UndoActionTypes.ElementGradientFillStartColor);
        }
    }

    public Color StopColor
    {
        get => _stops.LastOrDefault().Color;
        set
        {
            var stops = _stops.Length >= 2
                ? _stops.SetItem(_stops.Length - 1, _stops[^1] with { Color = value })
                : ImmutableArray.Create(
                    new GradientColorStop(StartColor, 0.0, 0.5),
                    new GradientColorStop(value, 1.0, 0.5));
            SetStops(stops, true, UndoActionTypes.ElementGradientFillStopColor);
        }
    }

    public ImmutableArray<Color> ColorStops
    {
        get => _stops.Select(stop => stop.Color).ToImmutableArray();
        // Spreads the colors evenly with a blend point of 0.5. For example, three colors get
        // positions 0, 0.5 and 1, and a single color gets position 0.
        set => Stops = value.IsDefault
            ? ImmutableArray<GradientColorStop>.Empty
            : value.Select((color, index) => new GradientColorStop(
                color,
                value.Length > 1 ? index / (double)(value.Length - 1) : 0,
                0.5)).ToImmutableArray();
    }

    public ImmutableArray<GradientColorStop> Stops
    {
        get => _stops;
        set => SetStops(value, true);
    }

    public Angle<double> Angle
    {
        get => _angle;
        set => SetValue(nameof(Angle), ref _angle, value, (o, n) => OnAngleChanged(o, n, true), null, false);
    }

    /// <summary>
    /// Maps each new stop to the index of the previous stop it keeps, or -1 for an inserted stop.
    /// It assumes stops were only added or only removed, with the count given by the length
    /// difference. When the lengths are equal, or previous is empty, it returns the identity
    /// mapping.
    /// </summary>
    private static int[] MatchRetainedStops(ImmutableArray<GradientColorStop> previous, ImmutableArray<GradientColorStop> values)
    {
        var result = Enumerable.Range(0, values.Length).ToArray();
        var offset = previous.Length - values.Length;
        if (offset == 0 || previous.IsEmpty)
            return result;

        var sourceIndex = 0;
        if (offset < 0)
        {
            // Growing: a stop becomes -1 while insertions remain and it differs from the next
            // unmatched previous stop. For example, previous [A,B] and values [A,X,B] give
            // [0,-1,1].
            var insertions = -offset;
            for (int valueIndex = 0; valueIndex < values.Length; valueIndex++)
            {
                if (insertions > 0 && (sourceIndex == previous.Length || previous[sourceIndex] != values[valueIndex]))
                {
                    result[valueIndex] = -1;
                    insertions--;
                }
                else
                {
                    result[valueIndex] = sourceIndex++;
                }
            }
            return result;
        }

        // Shrinking: previous stops are skipped until one matches, while removals remain. For
        // example, previous [A,B,C] and values [A,C] give [0,2].
        for (int valueIndex = 0; valueIndex < values.Length; valueIndex++)
        {
            while (offset > 0 && previous[sourceIndex] != values[valueIndex])
            {
                sourceIndex++;
                offset--;
            }
            result[valueIndex] = sourceIndex++;
        }
        return result;
    }

    /// <summary>
    /// Render equality requires the stops to be equal in order and the angles to be equal.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] IFill? other) =>
        base.RenderEquals(other) &&
        other is GradientColorFill color &&
        _stops.SequenceEqual(color._stops) &&
        _angle == color._angle;

    public override int GetRenderHashCode()
    {
        // Folds each stop into the hash in order, so reordered stops hash differently.
        var stops = _stops.Aggregate(0, (hash, stop) => RenderHashCodeHelper.GenerateHashCode(hash, stop));
        return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), stops, _angle);
    }

    #endregion

    #region Methods

    public override Color Sample()
    {
        if (_stops.IsEmpty)
            return Colors.Transparent;
        // If every stop sits at position 0, the stops are treated as evenly spaced by index
        // instead.
        bool legacyPositions = _stops.Length > 1 && _stops.All(stop => stop.Position == 0);
        double position(int index) => legacyPositions ? index / (double)(_stops.Length - 1) : _stops[index].Position;
        // Returns the color at position 0.5. For stops at 0 and 1, the ratio is (0.5-0)/(1-0)=0.5,
        // giving an equal blend of the two colors.
        if (position(0) >= 0.5) return StartColor;
        for (int index = 1; index < _stops.Length; index++)
        {
            if (position(index) >= 0.5)
            {
                float ratio = (float)((0.5 - position(index - 1)) / (position(index) - position(index - 1)));
                return _stops[index - 1].Color * (1 - ratio) + _stops[index].Color * ratio;
            }
        }
        // Every stop lies below 0.5, so the last color is returned.
        return StopColor;
    }

    public override IFill Clone()
    {
        // Copies through the public setters, then CopyProperties copies the base fill's
        // properties.
        GradientColorFill color = new()
        {
            Stops = _stops,
            Angle = _angle
        };
        CopyProperties(color);
        return color;
    }

    protected override void OnSerialize(Fill protoFill)
    {
        // The angle is stored as Cartesian degrees, and OnDeserialize converts it back with
        // ToCartesianAngle.
        Gradient protoGradient = new()
        {
            Angle = Angle.ToCartesianDegrees()
        };
        foreach (GradientColorStop stop in _stops)
        {
            ColorStop protoStop = stop.Color.ToProtoColorStop();
            protoStop.Position = stop.Position;
            protoStop.BlendPoint = stop.BlendPoint;
            protoGradient.Stops.Add(protoStop);
        }
        protoFill.Gradient = protoGradient;
    }

    protected override void OnDeserialize(Fill fill)
    {
        // Assigns through the public Stops and Angle setters, so the normal reversible change path
        // runs.
        Stops = fill.Gradient.Stops.Select(stop => new GradientColorStop(stop.Color.ToColor(), stop.Position, stop.BlendPoint)).ToImmutableArray();
        Angle = fill.Gradient.Angle.ToCartesianAngle();
    }

    void SetStops(ImmutableArray<GradientColorStop> value, bool isReversible, UndoActionTypes action = UndoActionTypes.ElementFill)
    {
        // A default (uninitialized) array is normalized to empty. An equal sequence returns early
        // with no undo entry or change events.
        value = value.IsDefault ? ImmutableArray<GradientColorStop>.Empty : value;
        if (_stops.SequenceEqual(value))
            return;
        SetValue(nameof(Stops), ref _stops, value, (oldValue, newValue) =>
        {
            if (isReversible)
            {
                // A change in stop count commits the whole array. Same-length start or stop color
                // edits commit only that color under its property name, so undo restores it
                // through that setter.
                if (oldValue.Length != newValue.Length)
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(action), this, nameof(Stops), oldValue, newValue);
                else if (action == UndoActionTypes.ElementGradientFillStartColor)
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(action), this, nameof(StartColor), oldValue.FirstOrDefault().Color, newValue.FirstOrDefault().Color);
                else if (action == UndoActionTypes.ElementGradientFillStopColor)
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(action), this, nameof(StopColor), oldValue.LastOrDefault().Color, newValue.LastOrDefault().Color);
                else
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(action), this, nameof(Stops), oldValue, newValue);
            }
            // Raises change events for the properties derived from the stops, then invalidates
            // visuals and marks the data modified.
            OnPropertyChanged(nameof(ColorStops));
            OnPropertyChanged(nameof(StartColor));
            OnPropertyChanged(nameof(StopColor));
            OnVisualInvalidated();
            OnDataModified();
        });
    }

    /// <summary>
    /// Commits undo only for local edits. Angles coming from the binder pass isReversible false.
    /// </summary>
    void OnAngleChanged(Angle<double> oldValue, Angle<double> newValue, bool isReversible)
    {
        if (isReversible)
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementGradientFillAngle), this, nameof(Angle), oldValue, newValue);
        OnVisualInvalidated();
        OnDataModified();
    }

    public void SwapGradientColors()
    {
        // Groups the two color changes into one undo transaction. The second assignment reads the
        // stop color saved before the first.
        using (UndoStack?.Transaction())
        {
            var start = StartColor;
            StartColor = StopColor;
            StopColor = start;
        }
    }

    #endregion
}
