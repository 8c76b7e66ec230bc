/*
 * Bundles the data that a trigger operation reads: the stage document, a template slide, the live
 * look, and the messages, audience looks and timers, each keyed by Guid.
 */
using Pro.SerializationInterop.RVProtoData;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ProPresenter.DO.Themes;
using System;
using System.Collections.Generic;

namespace ProPresenter.Controller.Triggering
{
    public class TriggerEnvironment
    {
        public StageData StageDocument { get; }

        public TemplateSlide RALVAVIATemplateSlide { get; }

        public SerializedLook LiveLook { get; }

        public Dictionary<Guid, SerializedMessage> Messages { get; } = new Dictionary<Guid, SerializedMessage>();

        public Dictionary<Guid, SerializedLook> AudienceLooks { get; } = new Dictionary<Guid, SerializedLook>();

        public Dictionary<Guid, Timer> Timers { get; } = new Dictionary<Guid, Timer>();
        /// <summary>
        /// This constructor replaces the dictionaries built by the property initializers with the
        /// arguments, so those properties can end up null. The public parameterless constructor
        /// instead leaves the three reference properties null and the three dictionaries empty.
        /// </summary>
        internal TriggerEnvironment( StageData stageDocument, Dictionary<Guid, SerializedMessage> messages, TemplateSlide ralvaviaTemplateSlide, SerializedLook liveLook, Dictionary<Guid, SerializedLook> looks, Dictionary<Guid, Timer> timers)
        {
            StageDocument = stageDocument;
            Messages = messages;
            RALVAVIATemplateSlide = ralvaviaTemplateSlide;
            LiveLook = liveLook;
            AudienceLooks = looks;
            Timers = timers;
        }

        public TriggerEnvironment()
        {
        }
    }
}
