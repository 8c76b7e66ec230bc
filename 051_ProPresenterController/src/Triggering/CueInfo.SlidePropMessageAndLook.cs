/*
 * Holds immutable snapshots of what slide, prop, message and look cues need when they are
 * triggered, pairing serialized proto data with the domain objects it came from. SerializedLook
 * and SerializedMessage call Serialize on their source in the constructor and keep the results of
 * the template clone calls alongside it. SlideCueInfo stores its arguments unchanged and derives
 * only the presentation colour. PresentationSlideCueInfo is a SlideCueInfo with fixed location and
 * destination.
 */
using Pro.Serialization;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using System;
using System.Collections.Generic;

namespace ProPresenter.Controller.Triggering
{
    /// <summary>
    /// Pairs a serialized message proto with a Guid; both values are fixed at construction.
    /// </summary>
    public class MessageInfo(Pro.SerializationInterop.RVProtoData.Message message, Guid primaryTextElement)
    {
        public Pro.SerializationInterop.RVProtoData.Message Message { get; } = message;
        public Guid PrimaryTextElement { get; } = primaryTextElement;
    }

    /// <summary>
    /// Fixes the location to CueLocation.Presentation and passes default for the destination, so
    /// ContentDestination is that enum's zero value; every other argument reaches SlideCueInfo
    /// unchanged.
    /// </summary>
    public class PresentationSlideCueInfo(ProPresenter.DO.Arrangements.ArrangedCue originalCurrentSlide, ProPresenter.DO.Cues.SlideCue originalNextSlide, Pro.SerializationInterop.RVProtoData.Slide protoSlide, ProPresenter.DO.Slide.Custom.CustomSlide linkedCurrentSlide, ProPresenter.DO.Slide.Custom.CustomSlide linkedNextSlide, ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue> originalPlaylist, ProPresenter.DO.Cues.IDocumentCue originalDocumentCue, bool isBibleSlide, TimelineSlideInfo timelineSlideInfo = null, bool liveEditRetrigger = false) : SlideCueInfo(CueLocation.Presentation, default, originalCurrentSlide, originalNextSlide, protoSlide, linkedCurrentSlide, linkedNextSlide, originalPlaylist, originalDocumentCue, isBibleSlide, timelineSlideInfo, liveEditRetrigger) { }

    /// <summary>
    /// Pairs a prop cue proto with a CustomSlide; both are set once and never change.
    /// </summary>
    public class PropData(Pro.SerializationInterop.RVProtoData.Cue propProto, ProPresenter.DO.Slide.Custom.CustomSlide propSlide)
    {
        public Pro.SerializationInterop.RVProtoData.Cue PropProto { get; } = propProto;
        public ProPresenter.DO.Slide.Custom.CustomSlide PropSlide { get; } = propSlide;
    }

    /// <summary>
    /// Keeps the prop cue and its serialized slide together with the location that CueInfo records.
    /// </summary>
    public class PropCueInfo(CueLocation location, IPropCue originalProp, Pro.SerializationInterop.RVProtoData.Slide propProtoSlide) : CueInfo(location)
    {
        public IPropCue OriginalProp { get; } = originalProp;

        public Pro.SerializationInterop.RVProtoData.Slide PropProtoSlide { get; } = propProtoSlide;
    }

    public class SerializedLook
    {
        public Guid LookID { get; }
        public string LookName { get; }
        public Pro.SerializationInterop.RVProtoData.ProAudienceLook LookProto { get; }
        /// <summary>
        /// Keyed by ScreenId; a screen look gets an entry only when the steps below all succeed for
        /// it.
        /// </summary>
        public Dictionary<Guid, TemplateSlide> ScreenTemplateProtos { get; } = [];

        /// <summary>
        /// ID, name and proto are taken from the look once, so later changes to sourceLook do not
        /// reach these properties.
        /// </summary>
        public SerializedLook(AudienceLook sourceLook, IThemeCollection themes)
        {
            LookID = sourceLook.ID;
            LookName = sourceLook.Name;
            LookProto = sourceLook.Serialize();

            // A screen look is skipped if its TemplateId or ScreenId has no value or if the theme
            // lookup returns null. For example, three screens where one has no template and one
            // names a template that is not found give one entry.
            foreach (var screen in sourceLook.ScreenLooks)
            {
                if (screen.TemplateId is not null)
                {
                    if (screen.ScreenId is not null)
                    {
                        var template = themes.FindTemplate(screen.TemplateId.Value, false);

                        // Dictionary.Add throws ArgumentException if two screen looks share a
                        // ScreenId and both resolve a template.
                        if (template is not null)
                            ScreenTemplateProtos.Add(screen.ScreenId.Value, template.CloneWithID());
                    }
                }
            }
        }
    }

    public class SerializedMessage
    {
        public Pro.SerializationInterop.RVProtoData.Message Message { get; }
        public TemplateSlide TemplateSlide { get; }

        public SerializedMessage(Message message)
        {
            Message = message.Serialize();
            // When no template is selected, TemplateSlide is null rather than an empty slide.
            TemplateSlide = message.SelectedTemplate?.Clone();
        }
    }

    /// <summary>
    /// Carries the slides, playlist and document cue behind a triggered slide. Only the
    /// presentation colour is computed; every other property is a constructor argument.
    /// </summary>
    public class SlideCueInfo : CueInfo, ISlideCueInfo
    {
        public Pro.SerializationInterop.RVProtoData.Action.Types.ContentDestination ContentDestination { get; }
        public ProPresenter.DO.Arrangements.ArrangedCue OriginalCurrentSlide { get; }
        public SlideCue OriginalNextSlide { get; }
        public Pro.SerializationInterop.RVProtoData.Slide ProtoSlide { get; }
        public CustomSlide LinkedCurrentSlide { get; }
        public CustomSlide LinkedNextSlide { get; }
        public Playlist<ProPresenterCue> OriginalPlaylist { get; }
        public IDocumentCue OriginalDocumentCue { get; }
        public bool HasPresentationColor { get; }
        public System.Windows.Media.Color PresentationColor { get; }
        public bool IsBibleSlide { get; }
        public TimelineSlideInfo TimelineSlideInfo { get; }

        public bool LiveEditRetrigger { get; }

        public SlideCueInfo(CueLocation location, Pro.SerializationInterop.RVProtoData.Action.Types.ContentDestination destination, DO.Arrangements.ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Pro.SerializationInterop.RVProtoData.Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, bool isBibleSlide, TimelineSlideInfo timelineSlideInfo = null, bool liveEditRetrigger = false) : base(location)
        {
            ContentDestination = destination;
            OriginalCurrentSlide = originalCurrentSlide;
            OriginalNextSlide = originalNextSlide;
            ProtoSlide = protoSlide;
            LinkedCurrentSlide = linkedCurrentSlide;
            LinkedNextSlide = linkedNextSlide;
            OriginalPlaylist = originalPlaylist;
            OriginalDocumentCue = originalDocumentCue;
            IsBibleSlide = isBibleSlide;
            TimelineSlideInfo = timelineSlideInfo;
            LiveEditRetrigger = liveEditRetrigger;

            // If the document cue, its action or its presentation is null, or UseBackgroundColor
            // is false, HasPresentationColor stays false and PresentationColor keeps
            // default(Color).
            var presentation = originalDocumentCue?.DocumentAction?.Presentation;

            if (presentation is not null && presentation.UseBackgroundColor)
            {
                HasPresentationColor = true;
                PresentationColor = presentation.BackgroundColor;
            }
        }
    }
}
