/*
 * A cue subtype adding a GUID reference and a duration held as text, both marked with Trait for
 * serialization.
 */
using System;

using Pro.Serialization.Control;

namespace ProPresenter.SerializationInterop.RVData
{
    public class RVSocialMediaCue : RVCue
    {
        [Trait]
        public Guid socialCueUUID { get; set; }
        [Trait]
        public string durationTime { get; set; }

        public RVSocialMediaCue()
        {
        }
    }
}
