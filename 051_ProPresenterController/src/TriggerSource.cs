/*
 * Origin of a trigger: internal, timeline audio, network API, ProRemote or MIDI.
 */
namespace ProPresenter.Controller;

public enum TriggerSource
{
    Internal,
    TimelineAudio,
    NetworkAPI,
    ProRemote,
    MIDI,
}
