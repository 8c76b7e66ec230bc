/*
 * Builds two-way object binders that keep transition objects and their entities in step, nesting
 * one binder inside another. A preset's binder owns a parameters binder, which in turn owns an
 * effect binder. Each factory first makes sure the child entity exists, because the child binder
 * needs a non-null entity. Each binder then runs the child's initialization before its own and
 * disposes the child together with itself.
 */
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.DO.Effects;
using Pro.Entity;

namespace Pro.DO.Transitions;

public partial class TransitionParameters
{
    /// <summary>
    /// Binds duration and favourite link, and the effect through its own binder, which initializes
    /// and is disposed with this one. An entity without an effect gets a new one.
    /// </summary>
    public static ObjectBinder<TransitionParameters, ITransition> CreateBinder(IEntityFactory entityFactory, TransitionParameters left, ITransition right)
    {
        // The effect is created here, before the effect binder, so EffectParameters.CreateBinder
        // never receives a null effect.
        if (right.Effect.Value is null)
            right.Effect.Set(entityFactory.Create<IEffect>());
        var effectBinder = EffectParameters.CreateBinder(entityFactory, left, right.Effect.Value);

        return new ObjectBinder<TransitionParameters, ITransition>(left, right)
            .Bind(l => l.WhenPropertyChanges(nameof(Duration)), r => r.Duration.WhenValueChanges,
                  (l, r) => r.Duration.Set(l.Duration.TotalSeconds),
                  (r, l) => { if (l.SupportsDuration) l.Duration = TimeSlice.FromSeconds(r.Duration.Value); })
            .Bind(l => l.WhenPropertyChanges(nameof(Preset)), r => r.FavoriteUuid.WhenValueChanges,
                  (l, r) => r.FavoriteUuid.Set(l.Preset?.ID), null)
            .DoBeforeInitializeRightFromLeft(effectBinder.InitializeRightFromLeft)
            .DoBeforeInitializeLeftFromRight(effectBinder.InitializeLeftFromRight)
            .RegisterChildDisposable(effectBinder);
    }
}

public partial class TransitionPreset
{
    /// <summary>
    /// Binds ID and name, and the parameters through their own binder (see TransitionParameters).
    /// </summary>
    public static ObjectBinder<TransitionPreset, ITransition.Types.IPreset> CreateBinder(IEntityFactory entityFactory, TransitionPreset left, ITransition.Types.IPreset right)
    {
        // The transition entity is created first, for the same reason as the effect above, so the
        // parameters binder always gets a non-null transition.
        if (right.Transition.Value is null)
            right.Transition.Set(entityFactory.Create<ITransition>());
        var parametersBinder = TransitionParameters.CreateBinder(entityFactory, left.Parameters, right.Transition.Value);

        return new ObjectBinder<TransitionPreset, ITransition.Types.IPreset>(left, right)
            .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
                  (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                  (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value)
            .DoBeforeInitializeRightFromLeft(parametersBinder.InitializeRightFromLeft)
            .DoBeforeInitializeLeftFromRight(parametersBinder.InitializeLeftFromRight)
            .RegisterChildDisposable(parametersBinder);
    }
}
