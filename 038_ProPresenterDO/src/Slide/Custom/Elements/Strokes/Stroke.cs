/*
 * Holds an element's outline settings: enabled flag, style, color, thickness and a dash pattern
 * taken from the style. Changes made through the public setters record an undo entry. Changes
 * arriving from the entity through CreateBinder write the same fields but pass isReversible false,
 * so they add no undo entry. Every handled change raises VisualInvalidated and DataModified.
 * Serialize and Deserialize convert to and from the proto stroke.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Strokes
{
    public class Stroke : NotifyPropertyChangedBase, IStroke
    {
        /// <summary>
        /// Replaced as a whole array on a style change or on deserialize, never edited in place;
        /// Clone shares the array.
        /// </summary>
        public double[] Pattern { get; protected set; } = [];

        private StrokeStyle _style;
        private bool _isEnabled;
        /// <summary>
        /// Defaults for a fresh stroke: white color, thickness 3, disabled.
        /// </summary>
        private Color _strokeColor = Colors.White;
        private double _strokeThickness = 3;

        /// <summary>
        /// Binds the four properties both ways. A local change pushes the value into the entity; an
        /// entity change writes the backing field through SetValue with isReversible false, so the
        /// change handlers still invalidate and notify but commit no undo.
        /// </summary>
        public IReadOnlyObjectBinder<IStroke, Pro.Entity.IGraphics.Types.IStroke> CreateBinder(Pro.Entity.IGraphics.Types.IStroke right)
        {
            return new ObjectBinder<Stroke, Pro.Entity.IGraphics.Types.IStroke>(this, right)
                .Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)), l => l.Enable.WhenValueChanges,
                    (l, r) => r.Enable.Set(l.IsEnabled),
                    (r, l) => l.SetValue(nameof(IsEnabled), ref l._isEnabled, r.Enable.Value,
                        (o, n) => l.OnIsEnabledChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(StrokeColor)), l => l.Color.WhenValueChanges,
                    (l, r) => r.Color.Set(l.StrokeColor.ToEntityColor()),
                    (r, l) => l.SetValue(nameof(StrokeColor), ref l._strokeColor, r.Color.Value.ToColor(),
                        (o, n) => l.OnStrokeColorChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(StrokeThickness)), l => l.Width.WhenValueChanges,
                    (l, r) => r.Width.Set(l.StrokeThickness),
                    (r, l) => l.SetValue(nameof(StrokeThickness), ref l._strokeThickness, r.Width.Value,
                        (o, n) => l.OnStrokeThicknessChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(Style)), l => l.Style.WhenValueChanges,
                    (l, r) => r.Style.Set(StrokeHelper.ToEntityStrokeStyle(l.Style)),
                    (r, l) => l.SetValue(nameof(Style), ref l._style, StrokeHelper.ToStrokeStyle(r.Style.Value),
                        (o, n) => l.OnStyleChanged(o, n, false)));
        }

        public StrokeType Type => StrokeType.Default;

        public StrokeStyle Style
        {
            get => _style;
            set => SetValue(nameof(Style), ref _style, value, (o, n) => OnStyleChanged(o, n, true));
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => OnIsEnabledChanged(o, n, true));
        }

        public Color StrokeColor
        {
            get => _strokeColor;
            set => SetValue(nameof(StrokeColor), ref _strokeColor, value, (o, n) => OnStrokeColorChanged(o, n, true));
        }

        public double StrokeThickness
        {
            get => _strokeThickness;
            set => SetValue(nameof(StrokeThickness), ref _strokeThickness, value,
                (o, n) => OnStrokeThicknessChanged(o, n, true));
        }

        public UndoStack? UndoStack { get; set; }

        public event Action? VisualInvalidated;
        public event Action<IStroke>? DataModified;

        /// <summary>
        /// Compares only the fields that affect rendering, including the pattern contents element
        /// by element; the undo stack and event subscribers are ignored, and only another Stroke
        /// can match.
        /// </summary>
        public bool RenderEquals([NotNullWhen(true)] IStroke? other)
        {
            return other is Stroke s && _style == s._style && _isEnabled == s._isEnabled &&
                   _strokeColor == s._strokeColor && _strokeThickness == s._strokeThickness &&
                   Pattern.ContentsMatchExactly(s.Pattern);
        }

        public int GetRenderHashCode()
        {
            // Hashes the same values that RenderEquals compares, so strokes that render alike hash
            // alike.
            return RenderHashCodeHelper.GenerateHashCode([Pattern], [
                _style,
                _isEnabled,
                _strokeColor,
                _strokeThickness
            ]);
        }

        public IStroke Clone()
        {
            // Sets the fields directly, so no change handler, undo commit or event runs; the undo
            // stack and subscribers are not carried over.
            return new Stroke
            {
                _style = _style,
                _isEnabled = _isEnabled,
                _strokeColor = _strokeColor,
                _strokeThickness = _strokeThickness,
                Pattern = Pattern //patterns are read only and never changed so we dont bother cloning them
            };
        }

        public RVProtoData.Graphics.Types.Stroke Serialize()
        {
            RVProtoData.Graphics.Types.Stroke result = new()
            {
                Enable = IsEnabled,
                Style = Style.ToProtoStrokeStyle(),
                Color = StrokeColor.ToProtoColor(),
                Width = StrokeThickness
            };

            result.Pattern.AddRange(Pattern);
            return result;
        }

        public void Deserialize(RVProtoData.Graphics.Types.Stroke? protoStroke)
        {
            // A null proto leaves the stroke as it is.
            if (protoStroke == null)
            {
                return;
            }

            IsEnabled = protoStroke.Enable;
            // Setting Style also resets Pattern from the style's attribute, but the proto's own
            // pattern overwrites it below, so a stored pattern wins.
            Style = protoStroke.Style.ToStrokeStyle();
            StrokeThickness = protoStroke.Width;

            // With no color in the proto, the current color (white on a fresh stroke) is kept.
            if (protoStroke.Color != null)
            {
                StrokeColor = protoStroke.Color.ToColor();
            }

            Pattern = protoStroke.Pattern.ToArray();
        }

        private void OnStyleChanged(StrokeStyle o, StrokeStyle n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementStrokeStyle), this,
                    nameof(Style), o, n);
            }

            // Looks up the StrokePatternAttribute on the new enum value; a style without one gets
            // an empty pattern.
            Pattern = n.GetAttribute<StrokePatternAttribute>()?.Pattern ?? [];
            OnVisualInvalidated();
            OnDataModified();
        }

        private void OnIsEnabledChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementStrokeEnabled), this,
                    nameof(IsEnabled), oldValue, newValue);
            }

            OnVisualInvalidated();
            OnDataModified();
        }

        private void OnStrokeColorChanged(Color oldValue, Color newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementStrokeColor), this,
                    nameof(StrokeColor), oldValue, newValue);
            }

            OnVisualInvalidated();
            OnDataModified();
        }

        private void OnStrokeThicknessChanged(double oldValue, double newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementStrokeThickness), this,
                    nameof(StrokeThickness), oldValue, newValue);
            }

            OnVisualInvalidated();
            OnDataModified();
        }

        protected void OnVisualInvalidated()
        {
            VisualInvalidated?.Invoke();
        }

        protected void OnDataModified()
        {
            DataModified?.Invoke(this);
        }
    }
}
