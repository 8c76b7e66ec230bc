/*
 * Models a background-effect fill that blurs using a blur amount and a saturation, and keeps both
 * values in step with a graphics entity through a two-way binder. User edits go through the
 * property setters, which record an undo entry and raise DataModified. Values arriving from the
 * entity take the binder's path, which writes the same fields without an undo entry. The fill also
 * copies itself, compares render state with another fill, and reads or writes its two values in
 * the protobuf Fill message under the container its base class creates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IGraphics.Types.IBackgroundEffect.Types;
using static Pro.Entity.IGraphics.Types.IFill.Types.IFillType;
using Pro.Entity.Properties;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public class BackgroundEffectBlurFill : BackgroundEffectFillBase
    {
        public const double DEFAULT_BLUR_AMOUNT = 0.5;

        double _saturation;
        double _blurAmount = 0.5;

        /// <summary>
        /// Builds a binder with one two-way binding per property. Left to right, a property change
        /// on the fill is written into the entity's blur data. Right to left, the selector watches
        /// the value inside the blur case, yielding null when the effect type holds another case,
        /// and the side effect copies the entity value into the backing field. Each side effect
        /// looks the blur data up again and does nothing when the case is no longer a blur.
        /// </summary>
        public static ObjectBinder<BackgroundEffectBlurFill, IBackgroundEffect> CreateBinder(
            IEntityFactory entityFactory, BackgroundEffectBlurFill left, IBackgroundEffect right)
        {
            // Makes sure the entity holds a blur case before binding, replacing any other effect
            // type with a fresh one from the factory, so the lookups below find blur data at least
            // at the start.
            if (right.Value.EffectType.Value is not IEffectType.IBackgroundBlur)
                right.Value.EffectType.Set(entityFactory.Create<IEffectType.IBackgroundBlur>());
            return new ObjectBinder<BackgroundEffectBlurFill, IBackgroundEffect>(left, right)
               .Bind(
                    leftToRightSelector: l => l.WhenPropertyChanges(nameof(l.BlurAmount)),
                    rightToLeftSelector: r => r.Value.EffectType.WhenCaseChanges(e => (e as IEffectType.IBackgroundBlur)?.Value.BlurAmount.WhenValueChanges),
                    sideEffectLeftToRight: (l, r) =>
                    {
                        if (BlurData(r) is { } blurData)
                            blurData.BlurAmount.Set(l.BlurAmount);
                    },
                    sideEffectRightToLeft: (r, l) =>
                    {
                        // Passing false to the change handler skips the undo commit, so a value
                        // that came from the entity raises DataModified but is not recorded as a
                        // user edit.
                        if (BlurData(r) is { } blurData)
                            l.SetValue(nameof(l.BlurAmount), ref l._blurAmount, blurData.BlurAmount.Value, (o, n) => l.OnBlurAmountChanged(o, n, false));
                    }
                )
               .Bind(
                    leftToRightSelector: l => l.WhenPropertyChanges(nameof(l.Saturation)),
                    rightToLeftSelector: r => r.Value.EffectType.WhenCaseChanges(e => (e as IEffectType.IBackgroundBlur)?.Value.Saturation.WhenValueChanges),
                    sideEffectLeftToRight: (l, r) =>
                    {
                        if (BlurData(r) is { } blurData)
                            blurData.Saturation.Set(l.Saturation);
                    },
                    sideEffectRightToLeft: (r, l) =>
                    {
                        if (BlurData(r) is { } blurData)
                            l.SetValue(nameof(l.Saturation), ref l._saturation, blurData.Saturation.Value, (o, n) => l.OnSaturationChanged(o, n, false));
                    }
                );
        }

        static IBackgroundEffectBlur? BlurData(IBackgroundEffect effect)
        {
            return (effect.Value.EffectType.Value as IEffectType.IBackgroundBlur)?.Value;
        }

        #region Properties

        public double Saturation
        {
            get => _saturation;
            // User-facing setters pass true, so each change commits an undo entry when an
            // UndoStack is attached, then raises DataModified.
            set => SetValue(ref _saturation, value, (o, n) => OnSaturationChanged(o, n, true));
        }

        public double BlurAmount
        {
            get => _blurAmount;
            set => SetValue(ref _blurAmount, value, (o, n) => OnBlurAmountChanged(o, n, true));
        }

        #region BOILERPLATE

        public override FillType Type => FillType.BackgroundEffectBlur;
        public override String DisplayName => $"{LocalizedStrings.Get("GRAPHIC_FILL_BACKGROUND_EFFECT_title")} - {LocalizedStrings.Get("GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title")}";

        #endregion

        #endregion 

        #region Event Handlers

        private void OnSaturationChanged(Double oldValue, Double newValue, Boolean isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(
                    UndoActionTypes.ElementBackgroundEffectFillBlurSaturation.ToAction(),
                    this,
                    nameof (Saturation),
                    (Object) oldValue,
                    (Object) newValue);
            }

            this.OnDataModified();
        }
        
        private void OnBlurAmountChanged(Double oldValue, Double newValue, Boolean isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(
                    UndoActionTypes.ElementBackgroundEffectFillBlurAmmount.ToAction(),
                    this,
                    nameof (BlurAmount),
                    (Object) oldValue,
                    (Object) newValue);
            }

            this.OnDataModified();
        }
        
        #endregion

        #region Clone

        public override IFill Clone()
        {
            // The new fill has no UndoStack yet, so the initializer's setters commit nothing;
            // CopyProperties then copies the enabled and aspect-lock flags directly.
            BackgroundEffectBlurFill fill = new BackgroundEffectBlurFill
            {
                Saturation = Saturation,
                BlurAmount = BlurAmount
            };

            CopyProperties(fill);

            return fill;
        }

        #endregion

        #region IRenderEquatable

        public override bool RenderEquals(IFill? other)
        {
            if (base.RenderEquals(other))
            {
                if (other is BackgroundEffectBlurFill fill)
                {
                    // Math.Abs of a difference is below double.Epsilon only when the difference is
                    // zero, so both values must match exactly: 0.5 and 0.5 pass, 0.5 and 0.5000001
                    // do not, and NaN never matches.
                    if (Math.Abs(fill.Saturation - Saturation) < double.Epsilon)
                    {
                        if (Math.Abs(fill.BlurAmount - BlurAmount) < double.Epsilon)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        #endregion

        #region Serialization

        protected override void OnSerialize(Fill protoFill)
        {
            base.OnSerialize(protoFill);

            // base.OnSerialize runs first because it assigns the BackgroundEffect message that
            // this line writes into.
            protoFill.BackgroundEffect.BackgroundBlur = new BackgroundEffect.Types.BackgroundEffectBlur
            {
                BlurAmount = BlurAmount,
                Saturation = Saturation,
            };
        }

        protected override void OnDeserialize(Fill protoFill)
        {
            base.OnDeserialize(protoFill);

            // Without a blur payload the current values stay, which on a fresh fill are 0.5 blur
            // and 0 saturation; present values go through the setters, so they raise DataModified
            // and may commit undo entries.
            if (protoFill.BackgroundEffect?.BackgroundBlur is not null)
            {
                BlurAmount = protoFill.BackgroundEffect.BackgroundBlur.BlurAmount;
                Saturation = protoFill.BackgroundEffect.BackgroundBlur.Saturation;
            }
        }

        #endregion

        public override Color Sample()
        {
            return Colors.Transparent;
        }
    }
}
