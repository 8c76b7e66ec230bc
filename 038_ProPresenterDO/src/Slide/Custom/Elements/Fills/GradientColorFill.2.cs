/*
 * A two-color gradient fill: it holds a start color, a stop color and an angle, keeps them in step
 * with a gradient entity through a two-way binder, and reads and writes them as a protobuf
 * gradient. Property setters and binder updates both write the backing fields through SetValue and
 * then call the matching change handler. That handler marks the fill visually invalid and
 * data-modified, but it records an undo action only for setter changes, not for values arriving
 * from the entity. Every path puts the start color at stop index 0 and the stop color at index 1.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    using Pro.Common.Components.Reversibility;
    using Pro.Common.Mathematics;
    using Pro.Common.ObjectBinding;
    using Pro.Common.Utility;
    using Pro.Entity;
    using Pro.Entity.Extensions;
    using Pro.Entity.Properties;
    using PC = Pro.Common.Dispatcher;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using System.Windows.Media;
    using Pro.DO.Utility;
    using EG = Pro.SerializationInterop.RVProtoData.Graphics;
    using IGradient = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient;
    using IColorStop = Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop;

    /// <summary>Represents a gradient fill where only two colors are defined.</summary>
    public class GradientColorFill : FillBase
    {
        /// <summary>Creates a <see cref="GradientColorFill"/> <see cref="ObjectBinder{TLeft,TRight}"/>.</summary>
        /// <param name="uiScheduler">The <see cref="IScheduler"/> to be used synchronizing with the UI thread.</param>
        /// <param name="entityFactory">The <see cref="IEntityFactory"/> used to create entities.</param>
        /// <param name="left">The left <see cref="GradientColorFill"/>.</param>
        /// <param name="right">The right <see cref="IGradient"/>.</param>
        /// <returns>The created <see cref="ObjectBinder{TLeft,TRight}"/>.</returns>
        new public static ObjectBinder<GradientColorFill, IGradient> CreateBinder(
            PC.IUiScheduler uiScheduler,
            IEntityFactory entityFactory,
            GradientColorFill left,
            IGradient right)
        {
            ObjectBinder<GradientColorFill, IGradient> binder = new ObjectBinder<GradientColorFill, IGradient>(left, right);

            // The angle is converted to Cartesian degrees when written to the entity and converted
            // back when read, and both directions run on the UI scheduler.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(Angle)),
                r => r.Value.Angle.WhenValueChanges,
                (l, r) => r.Value.Angle.Set(l.Angle.ToCartesianDegrees()),
                (r, l) =>
                {
                    // Writing the field by reference skips the public Angle setter, so an angle
                    // coming from the entity is never committed to the undo stack.
                    l.SetValue(
                        nameof(Angle),
                        ref l._angle,
                        r.Value.Angle.Value.ToCartesianAngle(),
                        (o, n) => l.OnAngleChanged(o, n, false));
                },
                null,
                uiScheduler.Scheduler);

            // A change to either color rewrites both stops, and any change in the entity's stop
            // list refreshes both colors.
            binder.Bind(
                l => Observable.Merge(l.WhenPropertyChanges(nameof(StartColor)), l.WhenPropertyChanges(nameof(StopColor))),
                r => r.Value.Stops.WhenAnyValueChanges,
                (l, r) =>
                {
                    // Stops are matched by position; if the list is empty, this adds stop 0 and
                    // the next block adds stop 1, leaving exactly two.
                    IColorStop startStop = r.Value.Stops.Items.ElementAtOrDefault(0);
                    if (startStop is null)
                    {
                        startStop = entityFactory.Create<IColorStop>();
                        r.Value.Stops.Add(startStop);
                    }
                    startStop.Color.Set(l.StartColor.ToEntityColor());

                    IColorStop endStip = r.Value.Stops.Items.ElementAtOrDefault(1);
                    if (endStip is null)
                    {
                        endStip = entityFactory.Create<IColorStop>();
                        r.Value.Stops.Add(endStip);
                    }
                    endStip.Color.Set(l.StopColor.ToEntityColor());

                    // Stops beyond the first two are removed from the end backwards so earlier
                    // indices stay valid; with four stops, index 3 and then index 2 are removed.
                    for (int i = r.Value.Stops.Items.Count - 1; i >= 2; --i)
                    {
                        r.Value.Stops.RemoveAt(i);
                    }
                },
                (r, l) =>
                {
                    // When a stop is missing, its null color value is passed to ToColor unchanged.
                    IColorStop startStop = r.Value.Stops.Items.ElementAtOrDefault(0);
                    // As with the angle, the field is set directly with isReversible false, so
                    // entity-driven colors create no undo entries.
                    l.SetValue(
                        nameof(StartColor),
                        ref l._startColor,
                        (startStop?.Color.Value).ToColor(),
                        (o, n) => l.OnStartColorChanged(o, n, false));

                    IColorStop endStop = r.Value.Stops.Items.ElementAtOrDefault(1);
                    l.SetValue(
                        nameof(StopColor),
                        ref l._stopColor,
                        (endStop?.Color.Value).ToColor(),
                        (o, n) => l.OnStopColorChanged(o, n, false));
                },
                null,
                uiScheduler.Scheduler);

            return binder;
        }
        /// <summary>Gets this <see cref="IFill"/>'s type.</summary>
        public override FillType Type => FillType.Gradient;

        /// <summary>Gets this <see cref="IFill"/>'s display name.</summary>
        public override string DisplayName => string.Empty;

        /// <summary>
        /// These defaults seed the backing fields of every new instance, so a freshly constructed
        /// fill already has a usable gradient.
        /// </summary>
        private static readonly Color DefaultStartColor = Color.FromArgb(0xFF, 0x02, 0x5B, 0xE9);
        private static readonly Color DefaultStopColor = Color.FromArgb(0xFF, 0x02, 0xC4, 0xFA);
        private static readonly Angle<double> DefaultAngle = new Angle<double>(315.0, true);

        private Color _startColor = DefaultStartColor;
        /// <summary>Gets or sets the start <see cref="Color"/>.</summary>
        public Color StartColor
        {
            get => _startColor;
            // Assigning through this setter is the reversible path: the change is tagged for the
            // undo stack before the visual and data notifications run.
            set => this.SetValue(nameof(StartColor), ref _startColor, value, (o, n) => OnStartColorChanged(o, n, true));
        }

        private Color _stopColor = DefaultStopColor;
        /// <summary>Gets or sets the stop <see cref="Color"/>.</summary>
        public Color StopColor
        {
            get => _stopColor;
            set => this.SetValue(nameof(StopColor), ref _stopColor, value, (o, n) => OnStopColorChanged(o, n, true));
        }

        private Angle<double> _angle = DefaultAngle;
        /// <summary>Gets or sets the <see cref="Angle"/> the <see cref="GradientColorFill"/> is
        /// rendered at when using a linear gradient.</summary>
        public Angle<double> Angle
        {
            get => _angle;
            set => this.SetValue(nameof(Angle), ref _angle, value, (o, n) => OnAngleChanged(o, n, true));
        }

        /// <inheritdoc />
        public override bool RenderEquals([NotNullWhen(true)] IFill? other)
        {
            // Render equality compares the same three fields that GetRenderHashCode mixes with the
            // base hash, so fills that compare equal also hash equal.
            if (base.RenderEquals(other)
                && other is GradientColorFill fill
                && _startColor == fill._startColor
                && _stopColor == fill._stopColor
                && _angle == fill._angle)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), _startColor, _stopColor, _angle);
        }

        /// <inheritdoc />
        public override Color Sample() => StartColor * 0.5f + StopColor * 0.5f;

        /// <inheritdoc />
        public override IFill Clone()
        {
            // The values go through the public setters, so the clone's change handlers run for
            // each one; base properties are copied afterwards by CopyProperties.
            GradientColorFill clone = new GradientColorFill
            {
                StartColor = _startColor,
                StopColor = _stopColor,
                Angle = _angle
            };

            this.CopyProperties(clone);

            return clone;
        }

        /// <inheritdoc />
        protected override void OnSerialize(EG.Types.Fill protoFill)
        {
            EG.Types.Gradient gradient = new EG.Types.Gradient
            {
                Angle = Angle.ToCartesianDegrees(),
            };
            // Start goes before stop because OnDeserialize and the binder both read the colors by
            // index 0 and 1.
            gradient.Stops.Add(StartColor.ToProtoColorStop());
            gradient.Stops.Add(StopColor.ToProtoColorStop());

            protoFill.Gradient = gradient;
        }

        /// <inheritdoc />
        protected override void OnDeserialize(EG.Types.Fill fill)
        {
            // This reads the first two stops directly, so the incoming gradient must contain at
            // least two. The values pass through the public setters, which send them down the
            // reversible change path.
            StartColor = fill.Gradient.Stops[0].Color.ToColor();
            StopColor = fill.Gradient.Stops[1].Color.ToColor();
            Angle = fill.Gradient.Angle.ToCartesianAngle();
        }

        /// <summary>Called when <see cref="StartColor"/> is changed.</summary>
        private void OnStartColorChanged(Color oldValue, Color newValue, bool isReversible)
        {
            // Only setter-driven changes are committed, and nothing is recorded while UndoStack is
            // null. The commit records the property name with its old and new values.
            if (isReversible)
            {
                UndoStack?.Commit(
                    new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementGradientFillStartColor),
                    this,
                    nameof(StartColor),
                    oldValue,
                    newValue);
            }

            // Both the reversible and the binder path reach these notifications, so the fill
            // redraws and is marked modified whichever side made the change.
            OnVisualInvalidated();
            OnDataModified();
        }

        /// <summary>Called when <see cref="StopColor"/> is changed.</summary>
        private void OnStopColorChanged(Color oldValue, Color newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(
                    new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementGradientFillStopColor),
                    this,
                    nameof(StopColor),
                    oldValue,
                    newValue);
            }

            this.OnVisualInvalidated();
            this.OnDataModified();
        }

        /// <summary>Called when <see cref="Angle"/> is changed.</summary>
        private void OnAngleChanged(Angle<double> oldValue, Angle<double> newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(
                    new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementGradientFillAngle),
                    this,
                    nameof(Angle),
                    oldValue,
                    newValue);
            }

            this.OnVisualInvalidated();
            this.OnDataModified();
        }

        /// <summary>Swaps the start and stop gradient colors.</summary>
        public void SwapGradientColors()
        {
            // Swapping uses the public setters, so it commits two separate undo actions, start
            // first. For example, with start A and stop B, StartColor becomes B and then StopColor
            // becomes A.
            Color start = StartColor;
            StartColor = StopColor;
            StopColor = start;
        }
    }
}
