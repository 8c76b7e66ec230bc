/*
 * Keeps a ClosedBezierPath's fill object and an entity fill record in step through object binders.
 * CreateFillBinder watches the path's Fill property and the entity's FillType. When the path side
 * changes, it writes a fresh fill-type variant that matches the fill's Type and attaches a child
 * binder for that type. When the entity side changes, it builds a new fill object from the variant
 * and assigns it to the path without recording undo. In both directions a separate binder mirrors
 * the enable flag, and each child binder is registered as a linked disposable on the entity fill,
 * so its lifetime follows that entity.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.Dispatcher;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO.DependencyInjection;
using EntityFill = Pro.Entity.IGraphics.Types.IFill;
using IFillType = Pro.Entity.IGraphics.Types.IFill.Types.IFillType;
using IBackgroundEffect = Pro.Entity.IGraphics.Types.IBackgroundEffect;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public static class FillBinderHelper
    {
        /// <summary>
        /// Both callbacks run on every change notification. Each run creates a new enable binder
        /// and a new type binder and registers them on r rather than disposing them here.
        /// </summary>
        public static ObjectBinder<ClosedBezierPath, EntityFill> CreateFillBinder(this ClosedBezierPath closedBezierPath, IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider, EntityFill right)
        {
            var entityFactory = factoryProvider.EntityFactory;
            var binder = new ObjectBinder<ClosedBezierPath, EntityFill>(closedBezierPath, right);
            binder.Bind(l => l.WhenPropertyChanges(nameof(l.Fill)), r => r.FillType.WhenValueChanges,
                (l, r) =>
                {
                    // The enable binder is built and seeded from the path before the fill type is
                    // replaced, so Enable takes the current IsEnabled value.
                    var enableFillBinder = CreateEnableFillBinder(l, r);
                    enableFillBinder.InitializeRightFromLeft();

                    r.RegisterLinkedDisposable(enableFillBinder);

                    // For most types this replaces FillType with a new empty variant. The call
                    // below then finds that variant, binds it, and passes true so the fill's
                    // values are copied into it. For SlidePreview, OutputScreen, PDF and Bitmap,
                    // the existing FillType is left as it was.
                    CreateAndSetFillType(entityFactory, l.Fill, r);
                    CreateAndAssignFillTypeBinder(uiScheduler, entityFactory, l.Fill, r, true);
                }, (r, l) =>
                {
                    // The null-conditional yields null when there is no undo stack, and a using
                    // statement accepts null. The new fill assignment is kept out of undo history
                    // either way.
                    using (l.UndoStack?.StartIgnoreContext())
                    {
                        // CreateFill returns null for variants it does not recognise. In that case
                        // the path keeps its current fill, and only the enable binding below is
                        // set up.
                        var fill = CreateFill(r.FillType.Value, factoryProvider);
                        if (fill != null)
                        {
                            l.Fill = fill;
                            // Passing false seeds the new fill from the entity's variant, the
                            // reverse of the path-driven direction.
                            CreateAndAssignFillTypeBinder(uiScheduler, entityFactory, fill, r, false);
                        }

                        // This is created after the assignment so that it captures the new l.Fill
                        // rather than the one it replaced.
                        var enableFillBinder = CreateEnableFillBinder(l, r);
                        enableFillBinder.InitializeLeftFromRight();

                        r.RegisterLinkedDisposable(enableFillBinder);
                    }
                }
            );
            return binder;
        }

        /// <summary>
        /// The binder captures closedBezierPath.Fill at creation time, so a later replacement of
        /// Fill does not retarget it. This is why callers build a new one after each change.
        /// </summary>
        private static ObjectBinder<IFill, EntityFill> CreateEnableFillBinder(ClosedBezierPath closedBezierPath, EntityFill right)
        {
            var binder = new ObjectBinder<IFill, EntityFill>(closedBezierPath.Fill, right);
            binder.Bind(l => l.WhenPropertyChanges(nameof(l.IsEnabled)), r => r.Enable.WhenValueChanges,
                (l, r) => { r.Enable.Set(l.IsEnabled); }, (r, l) =>
                {
                    using (l.UndoStack?.StartIgnoreContext())
                    {
                        l.IsEnabled = r.Enable.Value;
                    }
                }
            );

            return binder;
        }

        /// <summary>
        /// Dispatches on the fill's runtime class. If FillType does not already hold the matching
        /// variant, including when it is null, a new one is created and set before binding. For
        /// example, a LiveVideoFill while FillType holds IColor makes the `as IMedia` cast yield
        /// null, so a new IMedia is created, set and bound.
        /// </summary>
        private static void CreateAndAssignFillTypeBinder(IUiScheduler uiScheduler, IEntityFactory entityFactory, IFill left, EntityFill right, bool initializeFromLeft)
        {
            switch (left)
            {
                case SolidColorFill rightSolidColorFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IColor;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IColor>();
                            right.FillType.Set(typeValue);
                        }
                        var typeBinder = SolidColorFill.CreateBinder(uiScheduler, rightSolidColorFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                case GradientColorFill rightGradientColorFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IGradient;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IGradient>();
                            right.FillType.Set(typeValue);
                        }

                        var typeBinder = GradientColorFill.CreateBinder(uiScheduler, entityFactory, rightGradientColorFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                case MediaFill rightMediaFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IMedia;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IMedia>();
                            right.FillType.Set(typeValue);
                        }

                        var typeBinder = MediaFill.CreateBinder(uiScheduler, entityFactory, rightMediaFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                // Live video and HTML fills share the IMedia variant with MediaFill. CreateFill
                // tells them apart only through the media's TypeProperties.
                case LiveVideoFill rightLiveVideoFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IMedia;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IMedia>();
                            right.FillType.Set(typeValue);
                        }

                        var typeBinder = LiveVideoFill.CreateBinder(uiScheduler, entityFactory, rightLiveVideoFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                case HTMLFill rightHTMLFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IMedia;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IMedia>();
                            right.FillType.Set(typeValue);
                        }

                        var typeBinder = HTMLFill.CreateBinder(uiScheduler, entityFactory, rightHTMLFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                // Unlike the other binders, the blur binder is created without the UI scheduler.
                case BackgroundEffectBlurFill rightBackgroundEffectBlrFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IBackgroundEffect;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IBackgroundEffect>();
                            right.FillType.Set(typeValue);
                        }

                        var typeBinder = BackgroundEffectBlurFill.CreateBinder(entityFactory, rightBackgroundEffectBlrFill, typeValue);
                        right.RegisterLinkedDisposable(typeBinder);
                        InitializeBinder(typeBinder, initializeFromLeft);
                        break;
                    }
                // The invert fill has no properties to bind, so no child binder is made. An
                // existing background-effect value is kept whatever its effect type is. Only a
                // newly created one gets the invert effect type.
                case BackgroundEffectInvertFill:
                    {
                        var typeValue = right.FillType.Value as IFillType.IBackgroundEffect;
                        if (typeValue == null)
                        {
                            typeValue = entityFactory.Create<IFillType.IBackgroundEffect>();
                            var invertValue = entityFactory.Create<IBackgroundEffect.Types.IEffectType.IBackgroundInvert>();
                            typeValue.Value.EffectType.Set(invertValue);
                            right.FillType.Set(typeValue);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the variant from the fill's Type enum rather than its class, and always sets a
        /// new instance, even when a value of the same kind is already present. For the blur and
        /// invert cases, the effect type is set inside the background-effect value before it is
        /// stored.
        /// </summary>
        private static void CreateAndSetFillType(IEntityFactory entityFactory, IFill left, EntityFill right)
        {
            IFillType? type = null;
            switch (left.Type)
            {
                case FillType.Solid:
                    type = entityFactory.Create<IFillType.IColor>();
                    break;
                case FillType.Gradient:
                    type = entityFactory.Create<IFillType.IGradient>();
                    break;
                case FillType.Media:
                    type = entityFactory.Create<IFillType.IMedia>();
                    break;
                case FillType.Live:
                    type = entityFactory.Create<IFillType.IMedia>();
                    break;
                case FillType.HTML:
                    type = entityFactory.Create<IFillType.IMedia>();
                    break;
                case FillType.BackgroundEffectBlur:
                    var backgroundEffectBlur = entityFactory.Create<IFillType.IBackgroundEffect>();
                    var backgroundEffectBlurType = entityFactory.Create<IBackgroundEffect.Types.IEffectType.IBackgroundBlur>();
                    backgroundEffectBlur.Value.EffectType.Set(backgroundEffectBlurType);
                    type = backgroundEffectBlur;
                    break;
                case FillType.BackgroundEffectInvert:
                    var backgroundEffectInvert = entityFactory.Create<IFillType.IBackgroundEffect>();
                    var backgroundEffectInvertType = entityFactory.Create<IBackgroundEffect.Types.IEffectType.IBackgroundInvert>();
                    backgroundEffectInvert.Value.EffectType.Set(backgroundEffectInvertType);
                    type = backgroundEffectInvert;
                    break;
                // These four types have no entity variant here. Type stays null, and FillType is
                // not written.
                case FillType.SlidePreview:
                case FillType.OutputScreen:
                case FillType.PDF:
                case FillType.Bitmap:
                    break;
                // Any other enum value throws. The exception leaves the path-to-entity callback
                // before any type binder is attached.
                default:
                    throw new NotSupportedException($"Fill type {left.Type} not supported.");
            }

            if (type != null)
            {
                right.FillType.Set(type);
            }
        }

        /// <summary>
        /// Maps an entity variant back to a new fill object. Media is split by TypeProperties:
        /// WebContent gives HTMLFill, LiveVideo gives LiveVideoFill, and Image or Video gives
        /// MediaFill. Background effects are split by effect type into blur or invert. Any other or
        /// unset sub-value, a null variant, or an unknown variant returns null.
        /// </summary>
        private static IFill? CreateFill(IFillType? fillType, IProPresenterDOFactoryProvider factoryProvider)
        {
            switch (fillType)
            {
                case IFillType.IColor:
                    return new SolidColorFill();
                case IFillType.IGradient:
                    return new GradientColorFill();
                case IFillType.IMedia media:
                    switch (media.Value.TypeProperties.Value)
                    {
                        case IMedia.Types.ITypeProperties.IWebContent:
                            return new HTMLFill();
                        case IMedia.Types.ITypeProperties.ILiveVideo:
                            return new LiveVideoFill(factoryProvider.MediaFactory);
                        case IMedia.Types.ITypeProperties.IImage:
                        case IMedia.Types.ITypeProperties.IVideo:
                            return new MediaFill(factoryProvider.MediaFactory);
                    }
                    return null;
                case IFillType.IBackgroundEffect backgroundEffectValue:
                    switch (backgroundEffectValue.Value.EffectType.Value)
                    {
                        case IBackgroundEffect.Types.IEffectType.IBackgroundBlur:
                            return new BackgroundEffectBlurFill();
                        case IBackgroundEffect.Types.IEffectType.IBackgroundInvert:
                            return new BackgroundEffectInvertFill();
                    }
                    return null;
                case null:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Chooses the seeding direction for a freshly made child binder. True copies the left
        /// object into the right, and false copies the right into the left.
        /// </summary>
        internal static void InitializeBinder<L, R>(ObjectBinder<L, R> child, bool initializeFromLeft) where L : class where R : class
        {
            if (initializeFromLeft)
            {
                child.InitializeRightFromLeft();
            }
            else
            {
                child.InitializeLeftFromRight();
            }
        }
    }
}
