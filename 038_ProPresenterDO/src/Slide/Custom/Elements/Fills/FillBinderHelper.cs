/*
 * Keeps a closed Bézier path's fill and an entity fill message in two-way sync, and rebuilds the
 * inner binders whenever either side switches fill kind. The extension builds an outer binder that
 * watches the path's Fill property and the entity's fill-type case. Each side's handler disposes
 * the previous nested binders, which are held in one serial disposable. It then creates an
 * IsEnabled binder and, where the path fill class and entity case match, a kind-specific binder.
 * Two captured variables record what was last bound, so a notification about the same fill does
 * not cause a rebuild.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.IGraphics;
using Pro.Entity.IGraphics.Types;
using Pro.Entity.Properties;
using ProPresenter.DO.DependencyInjection;
using EntityFill = Pro.Entity.IGraphics.Types.IFill;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public static class FillBinderHelper
{
    extension(ClosedBezierPath closedBezierPath)
    {
        // Returns the outer binder between the path and the given entity fill. The serial
        // disposable that holds the current nested binders is registered as its child disposable.
        // Only the fill object on the path and the entity's fill-type case vary over the binder's
        // lifetime.
        public ObjectBinder<ClosedBezierPath, EntityFill> CreateFillBinder(IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider, EntityFill right)
        {
            var entityFactory = factoryProvider.EntityFactory;
            // Holds the binders for the current fill pairing; assigning a new value, including
            // null, disposes the previous one, so at most one set of nested binders is live.
            var fillBinders = new System.Reactive.Disposables.SerialDisposable();
            // The entity fill type and the fill kind that the nested binders were last built for;
            // the right-to-left handler compares against these to decide whether it must rebuild.
            Pro.Entity.IGraphics.Types.IFill.Types.IFillType? boundTo = null;
            FillType? boundKind = null;

            var binder = new ObjectBinder<ClosedBezierPath, EntityFill>(closedBezierPath, right);

            // The right-side observable fires when the FillType case is replaced, and also,
            // through WhenKindChanges, when a media or background-effect value changes its inner
            // kind in place.
            binder.Bind
            (
                (l) => l.WhenPropertyChanges(nameof(ClosedBezierPath.Fill)),
                r => r.FillType.WhenCaseChanges(WhenKindChanges),
                (l, r) =>
                {
                    // The old binders are disposed first so they stop writing into the entity
                    // while it is being reset for the new path fill.
                    fillBinders.Disposable = null;

                    var enableFillBinder = CreateEnableFillBinder(l, r);
                    enableFillBinder.InitializeRightFromLeft();

                    // This is null for kinds such as PDF or Bitmap that have no entity
                    // counterpart; the entity's current fill type is then left untouched.
                    var foundFillKind = CreateFillType(entityFactory, l.Fill);

                    // The nested binder copies the path fill into the new fill type before that
                    // fill type is set on the entity. It is null when the path fill class and the
                    // entity case do not pair, or when no fill type was created.
                    var nestedBinder = CreateFillTypeBinder(uiScheduler, entityFactory, l.Fill, foundFillKind, true);

                    if (foundFillKind is not null)
                    {
                        // This is set only when a counterpart exists, so a null never replaces the
                        // entity's existing fill type.
                        r.FillType.Set(foundFillKind);
                    }

                    fillBinders.Disposable = nestedBinder is null
                        ? enableFillBinder
                        : new System.Reactive.Disposables.CompositeDisposable(enableFillBinder, nestedBinder);

                    // These are recorded after binding. boundKind comes from the path fill, so a
                    // later notification for this same fill-type object whose KindOf equals it, or
                    // is null, is treated as already bound.
                    boundTo = r.FillType.Value;
                    boundKind = l.Fill.Type;
                },
                (r, l) =>
                {
                    var fillTypeValue = r.FillType.Value;
                    // This is null when a media or background-effect value has no recognized inner
                    // kind yet.
                    var currentFromRight = KindOf(fillTypeValue);

                    // Example: the entity reports the same IMedia object, but its TypeProperties
                    // changed from video to web content. KindOf gives HTML, which differs from a
                    // boundKind of Media, so the handler falls through, rebuilds the binders and
                    // swaps the path fill for an HTMLFill.
                    if (fillBinders.Disposable is not null
                        && ReferenceEquals(fillTypeValue, boundTo)
                        && (currentFromRight is null || currentFromRight == boundKind))
                    {
                        // This right fill is already the one currently bound to this left fill for the same kind.
                        return;
                    }

                    // The binders are rebuilt for the entity's current value from here on.
                    // boundKind stays null when the inner kind is not recognized.
                    fillBinders.Disposable = null;
                    boundTo = fillTypeValue;
                    boundKind = currentFromRight;

                    // Path edits made while pulling from the entity run inside the scope from the
                    // undo stack's StartIgnoreFlowContext. When there is no undo stack, the using
                    // block receives null and simply skips disposal.
                    using (l.UndoStack?.StartIgnoreFlowContext())
                    {
                        System.IDisposable? nestedBinder = null;

                        // When the kind is not recognized, the path keeps its fill and only the
                        // IsEnabled binder is rebuilt.
                        if (currentFromRight is not null)
                        {
                            var kind = currentFromRight.Value;

                            // The path fill is replaced only when the kind differs, so an existing
                            // fill of the same kind keeps its object; the nested binder then
                            // overwrites its values from the entity.
                            if (kind != l.Fill.Type)
                            {
                                var replacementFill = CreateFill(kind, factoryProvider);
                                if (replacementFill is not null)
                                {
                                    l.Fill = replacementFill;
                                }
                            }

                            // Passing false makes the nested binder copy the entity's values into
                            // the path fill.
                            nestedBinder = CreateFillTypeBinder(uiScheduler, entityFactory, l.Fill, fillTypeValue, false);
                        }

                        // This binder is built after any replacement, so it attaches to the fill
                        // now on the path and not the discarded one; the entity's Enable flag is
                        // then copied into that fill.
                        var enableFillBinder = CreateEnableFillBinder(l, r);
                        enableFillBinder.InitializeLeftFromRight();

                        fillBinders.Disposable = nestedBinder is null
                            ? enableFillBinder
                            : new System.Reactive.Disposables.CompositeDisposable(enableFillBinder, nestedBinder);
                    }
                })
                .RegisterChildDisposable(() => fillBinders);

            return binder;
        }
    }

    /// <summary>
    /// Binds one fill's IsEnabled to the entity's Enable flag in both directions. The fill is read
    /// from the path at creation, so the binder stays on that fill object even if the path later
    /// gets another fill.
    /// </summary>
    private static ObjectBinder<IFill, EntityFill> CreateEnableFillBinder(ClosedBezierPath closedBezierPath, EntityFill right)
    {
        var enableFillBinder = new ObjectBinder<IFill, EntityFill>(closedBezierPath.Fill, right);

        enableFillBinder.Bind
        (
            (l) => l.WhenPropertyChanges(nameof(IFill.IsEnabled)),
            r => r.Enable.WhenValueChanges,
            (l, r) => 
                {
                    r.Enable.Set(l.IsEnabled);
                },
            (r, l) => 
                {
                    l.SetIsEnabled(r.Enable.Value, false);
                }
        );
        return enableFillBinder;
    }

    /// <summary>
    /// Pairs the path fill class with the entity fill-type case, delegates to that class's
    /// CreateBinder, and initializes it in the requested direction. The three IMedia cases are told
    /// apart by the left class alone. It returns null when no pair matches, for example when the
    /// fill type is null or the class and case disagree.
    /// </summary>
    private static System.IDisposable? CreateFillTypeBinder(IUiScheduler uiScheduler, IEntityFactory entityFactory, IFill left, EntityFill.Types.IFillType? fillType, bool initializeFromLeft)
    {
        switch (left, fillType)
        {
            case (SolidColorFill solidFill, EntityFill.Types.IFillType.IColor color):
            {
                var solidBinder = SolidColorFill.CreateBinder(uiScheduler, solidFill, color);
                dac(solidBinder, initializeFromLeft);
                return solidBinder;
            }
            case (GradientColorFill gradientFill, EntityFill.Types.IFillType.IGradient gradient):
            {
                var gradientBinder = GradientColorFill.CreateBinder(uiScheduler, entityFactory, gradientFill, gradient);
                dac(gradientBinder, initializeFromLeft);
                return gradientBinder;
            }
            case (MediaFill mediaFill, EntityFill.Types.IFillType.IMedia media):
            {
                var mediaBinder = MediaFill.CreateBinder(uiScheduler, entityFactory, mediaFill, media);
                dac(mediaBinder, initializeFromLeft);
                return mediaBinder;
            }
            case (LiveVideoFill liveVideoFill, EntityFill.Types.IFillType.IMedia liveMedia):
            {
                var liveVideoBinder = LiveVideoFill.CreateBinder(uiScheduler, entityFactory, liveVideoFill, liveMedia);
                dac(liveVideoBinder, initializeFromLeft);
                return liveVideoBinder;
            }
            case (HTMLFill htmlFill, EntityFill.Types.IFillType.IMedia webMedia):
            {
                var htmlBinder = HTMLFill.CreateBinder(uiScheduler, entityFactory, htmlFill, webMedia);
                dac(htmlBinder, initializeFromLeft);
                return htmlBinder;
            }
            case (BackgroundEffectBlurFill blurFill, EntityFill.Types.IFillType.IBackgroundEffect backgroundEffect):
            {
                var blurBinder = BackgroundEffectBlurFill.CreateBinder(entityFactory, blurFill, backgroundEffect);
                dac(blurBinder, initializeFromLeft);
                return blurBinder;
            }
            default:
                return null;
        }
    }

    /// <summary>
    /// Runs the child binder's one-time initial copy: true copies left into right, and false copies
    /// right into left.
    /// </summary>
    internal static void dac<L, R>(ObjectBinder<L, R> child, bool initializeFromLeft) where L : class where R : class
    {
        if (initializeFromLeft)
            child.InitializeRightFromLeft();
        else
            child.InitializeLeftFromRight();
    }

    /// <summary>
    /// Creates the entity fill type matching the kind of the left fill,
    /// or null for kinds that have no entity counterpart.
    /// </summary>
    /// <param name="entityFactory"></param>
    /// <param name="left"></param>
    /// <exception cref="NotSupportedException"></exception>
    private static EntityFill.Types.IFillType? CreateFillType(IEntityFactory entityFactory, IFill left)
    {
        EntityFill.Types.IFillType? fillType = null;

        switch (left.Type)
        {
            case FillType.Solid:
                fillType = entityFactory.Create<EntityFill.Types.IFillType.IColor>();
                break;
            case FillType.Gradient:
                fillType = entityFactory.Create<EntityFill.Types.IFillType.IGradient>();
                break;
            case FillType.Media:
                fillType = entityFactory.Create<EntityFill.Types.IFillType.IMedia>();
                break;
            // Live and HTML fills start as an empty IMedia, just as Media does; KindOf cannot tell
            // them apart until the media's type properties are set.
            case FillType.Live:
                fillType = entityFactory.Create<EntityFill.Types.IFillType.IMedia>();
                break;
            case FillType.HTML:
                fillType = entityFactory.Create<EntityFill.Types.IFillType.IMedia>();
                break;
            // The inner effect type is set here so that KindOf can tell blur from invert on the
            // new value.
            case FillType.BackgroundEffectBlur:
                var efpa = entityFactory.Create<EntityFill.Types.IFillType.IBackgroundEffect>();
                var sfpa = entityFactory.Create<IBackgroundEffect.Types.IEffectType.IBackgroundBlur>();
                efpa.Value.EffectType.Set(sfpa);
                fillType = efpa;
                break;
            case FillType.BackgroundEffectInvert:
                var efpb = entityFactory.Create<EntityFill.Types.IFillType.IBackgroundEffect>();
                var sfpb = entityFactory.Create<IBackgroundEffect.Types.IEffectType.IBackgroundInvert>();
                efpb.Value.EffectType.Set(sfpb);
                fillType = efpb;
                break;
            // These kinds leave fillType null, and the caller keeps the entity's existing fill
            // type.
            case FillType.SlidePreview:
            case FillType.OutputScreen:
            case FillType.PDF:
            case FillType.Bitmap:
                break;
            default:
                // Only FillType values outside the cases listed above reach this point.
                throw new NotSupportedException($"Fill type {left.Type} not supported.");
        }

        return fillType;
    }

    /// <summary>
    /// Maps an entity fill type back to a path fill kind. IMedia is split by its type properties
    /// and IBackgroundEffect by its effect type. An unset or unrecognized inner value, or any other
    /// case, gives null. Example: an IMedia with ILiveVideo type properties gives Live.
    /// </summary>
    private static FillType? KindOf(EntityFill.Types.IFillType fillType) => fillType switch
    {
        EntityFill.Types.IFillType.IColor => FillType.Solid,
        EntityFill.Types.IFillType.IGradient => FillType.Gradient,
        EntityFill.Types.IFillType.IMedia m => m.Value.TypeProperties.Value switch
        {
            IMedia.Types.ITypeProperties.IWebContent => FillType.HTML,
            IMedia.Types.ITypeProperties.ILiveVideo => FillType.Live,
            IMedia.Types.ITypeProperties.IVideo or IMedia.Types.ITypeProperties.IImage => FillType.Media,
            _ => null
        },
        EntityFill.Types.IFillType.IBackgroundEffect m => m.Value.EffectType.Value switch
        {
            IBackgroundEffect.Types.IEffectType.IBackgroundBlur => FillType.BackgroundEffectBlur,
            IBackgroundEffect.Types.IEffectType.IBackgroundInvert => FillType.BackgroundEffectInvert,
            _ => null
        },
        _ => null
    };

    /// <summary>
    /// When we need to switch the left side of the fill binder, we need to know what kind of fill it is, but also,
    /// when this binder gets notified by a changed IFillType on the right side, but the value hasn't actually changed
    /// but the type of the fill has, we need to switch out the left side and its binders.  This method gives a unique result
    /// for fills of different types.  So if a Dispose is not null, but the actual IFillType on the right has not changed, but
    /// the KindOf is different than the prior value, we need to break down and rebuild.
    /// </summary>
    /// <param name="fillType"></param>
    private static IObservable<Unit> WhenKindChanges(EntityFill.Types.IFillType fillType) => fillType switch
    {
        EntityFill.Types.IFillType.IColor c => Observable.Return(Unit.Default),
        EntityFill.Types.IFillType.IGradient g => Observable.Return(Unit.Default),
        EntityFill.Types.IFillType.IMedia m => m.WhenCaseChanges((m) => m.TypeProperties.WhenValueChanges.ToUnit()),
        EntityFill.Types.IFillType.IBackgroundEffect e => e.WhenCaseChanges((e) => e.EffectType.WhenValueChanges.ToUnit()),
        _ => Observable.Return(Unit.Default)
    };

    /// <summary>
    /// Creates a new fill for the given kind, or null for kinds that are not created here.
    /// </summary>
    /// <param name="kind"></param>
    /// <param name="factoryProvider"></param>
    private static IFill? CreateFill(FillType kind, IProPresenterDOFactoryProvider factoryProvider) => kind switch
    {
        FillType.Solid => new SolidColorFill(),
        FillType.Gradient => new GradientColorFill(),
        FillType.HTML => new HTMLFill(),
        FillType.Live => new LiveVideoFill(factoryProvider.MediaFactory),
        FillType.Media => new MediaFill(factoryProvider.MediaFactory),
        FillType.BackgroundEffectBlur => new BackgroundEffectBlurFill(),
        FillType.BackgroundEffectInvert => new BackgroundEffectInvertFill(),
        _ => null,
    };

}
