/*
 * Defines a slide entity holding a base slide, a transition, an auto-clear flag and an auto-clear
 * duration, each kept through the EntityBase accessors under the key that PropNameToKey gives it.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class PropSlide : EntityBase, IPropSlide
{
    public ISlide BaseSlide
    {
        get => GetEntity<ISlide>();
        set => SetEntity(value);
    }
    public ITransition Transition
    {
        get => GetEntity<ITransition>();
        set => SetEntity(value);
    }
    public bool AutoClearEnabled
    {
        get => GetBool();
        set => SetValue(value);
    }
    public double AutoClearDuration
    {
        get => GetDouble();
        set => SetValue(value);
    }

    public PropSlide(bool enableCRDT) : base(enableCRDT) { }

    /// <summary>
    /// Keys are numbered 1 to 4 in declaration order. An unlisted name throws
    /// InvalidOperationException, whereas KeyToPropName below returns null for an unlisted key.
    /// </summary>
    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(BaseSlide) => "base_slide__1",
        nameof(Transition) => "transition__2",
        nameof(AutoClearEnabled) => "auto_clear_enabled__3",
        nameof(AutoClearDuration) => "auto_clear_duration__4",
        _ => throw new InvalidOperationException("Unknown property name")
    };
    /// <summary>
    /// This must stay the exact inverse of PropNameToKey; for example, "auto_clear_duration__4"
    /// gives AutoClearDuration.
    /// </summary>
    protected override string? KeyToPropName(string key) => key switch
    {
        "base_slide__1" => nameof(BaseSlide),
        "transition__2" => nameof(Transition),
        "auto_clear_enabled__3" => nameof(AutoClearEnabled),
        "auto_clear_duration__4" => nameof(AutoClearDuration),
        _ => null
    };
}
