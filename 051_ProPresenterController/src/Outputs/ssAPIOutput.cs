using System.Collections.Generic;
using Pro.Common.Components;
using Pro.DO.Effects;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Effects.Descriptions;
using Pro.ssAPI.Devices;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Transition = Pro.SerializationInterop.RVProtoData.Transition;
using Effect = Pro.SerializationInterop.RVProtoData.Effect;

namespace ProPresenter.Controller.Outputs;

/// <summary>
/// The engine's outputs as the program sees them: the devices, effects and transitions the engine
/// offers, look identification, and element refreshes. The lists are read from the engine once,
/// when the instance is created.
/// </summary>
public class ssAPIOutput : NotifyPropertyChangedBase
{
    private readonly IProCoreInstance _proCore;
    private bool _identifyLook;

    public ssAPIOutput(IProCoreInstance proCore)
    {
        _proCore = proCore;
        var transitions = new List<TransitionDescription>();
        var textAnimations = new List<TransitionDescription>();
        var effects = new List<EffectDescription>();
        proCore.EnumerateAvailableTransitions(t => transitions.Add(new TransitionDescription(t)));
        proCore.EnumerateAvailableTextAnimations(t => textAnimations.Add(new TransitionDescription(t)));
        proCore.EnumerateAvailableEffects(e => effects.Add(new EffectDescription(e)));
        AvailableTransitions = new TransitionDescriptionCollection(transitions);
        AllTransitionDescriptions = new TransitionDescriptionCollection([.. transitions, .. textAnimations]);
        AvailableEffects = new EffectDescriptionCollection(effects);
    }

    public VideoInputDeviceCollection AvailableVideoInputs { get; } = new();
    public VideoOutputDeviceCollection AvailableVideoOutputs { get; } = new();
    public AudioInputDeviceCollection AvailableAudioInputs { get; } = new();
    public AudioOutputDeviceCollection AvailableAudioOutputs { get; } = new();
    public EffectDescriptionCollection AvailableEffects { get; }
    public TransitionDescriptionCollection AvailableTransitions { get; }
    public TransitionDescriptionCollection AllTransitionDescriptions { get; }

    /// <summary>
    /// While set, the engine marks each screen with the look it shows.
    /// </summary>
    public bool IdentifyLook
    {
        get => _identifyLook;
        set => SetValue(nameof(IdentifyLook), ref _identifyLook, value, (_, on) =>
        {
            if (on) _proCore.IdentifyLook(); else _proCore.DisableLookIdentification();
        });
    }

    /// <summary>
    /// Asks the engine to redraw one element of a live slide, e.g. after its watched file changed.
    /// </summary>
    public void UpdateElement(TriggerHandle handle, Guid slideID, Guid elementID) =>
        _proCore.TriggerSlideElementUpdate(handle, slideID, elementID);
}
