/*
 * Holds the state of a single trigger: the environment it reads from, its handle, its own slide
 * pool, and the cue, stage, macro, message and timer details attached while it runs. Each Attach
 * method for a cue replaces CueInfo, so the last attachment wins. Slide attachments also rebuild
 * StageInfo from the current slide's first stage action, while prop and media attachments leave
 * StageInfo unchanged. Macros accumulate in a bag, one entry per macro ID.
 */
using Pro.Common;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData;
using Clock = Pro.Common.Time.Clock;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System;
using System.Collections.Concurrent;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using Pro.DO.Triggering;

namespace ProPresenter.Controller.Triggering
{
    public class TriggerOperation : ITriggerOperation
    {

        public ISlidePool SlidePool { get; }

        /// <summary>
        /// Concurrent bags let several callers add macro, message and timer records to the same
        /// operation.
        /// </summary>
        public ConcurrentBag<MacroInfo> MacroInfos { get; } = new ConcurrentBag<MacroInfo>();

        public ConcurrentBag<MessageInfo> MessageInfo { get; } = new ConcurrentBag<MessageInfo>();

        public ConcurrentBag<TimerInfo> TimerActionData { get; } = new ConcurrentBag<TimerInfo>();

        public TriggerHandle Handle { get; }

        public TriggerEnvironment Environment { get; }

        /// <summary>
        /// Set only through the Attach methods, each of which overwrites the previous cue
        /// description.
        /// </summary>
        public CueInfo CueInfo { get; private set; }

        /// <summary>
        /// Rebuilt by every slide attachment; prop and media attachments keep whatever value it had
        /// before.
        /// </summary>
        public StageInfo StageInfo { get; set; }

        public Clock Clock { get; set; }

        public ProOperationState State { get; internal set; }

        public TriggerOperation(TriggerEnvironment environment, TriggerHandle handle, IGeneral general, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
        {
            Environment = environment;
            Handle = handle;
            // Every operation gets a fresh SlidePool built from the given factory provider and
            // transition descriptions.
            SlidePool = new SlidePool(factoryProvider, transitionDescriptions);
        }


        //MARK: - Cue Info Attachments
        public PresentationSlideCueInfo AttachPresentationSlideCueInfo(ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, bool isBibleSlide = default, TimelineSlideInfo timelineSlideInfo= null, bool liveEditRetrigger = false)
        {
            var cueInfo = new PresentationSlideCueInfo(originalCurrentSlide, originalNextSlide, protoSlide, linkedCurrentSlide, linkedNextSlide, originalPlaylist, originalDocumentCue, isBibleSlide, timelineSlideInfo, liveEditRetrigger);
            // Presentation slides use the same StageInfo setup as the other slide kinds.
            SetupSlideCueInfo(cueInfo, originalCurrentSlide);
            return cueInfo;
        }

        public SlideCueInfo AttachAnnouncementSlideCueInfo(ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, TimelineSlideInfo timelineSlideInfo = null, bool liveEditRetrigger = false)
        {
            // Announcement slides keep CueLocation.Presentation but are routed to
            // ContentDestination.Announcement, and they are never marked as Bible slides.
            return AttachSlideCueInfo(originalCurrentSlide, originalNextSlide, protoSlide, linkedCurrentSlide, linkedNextSlide, CueLocation.Presentation, ContentDestination.Announcement, originalPlaylist,  originalDocumentCue, timelineSlideInfo, liveEditRetrigger);
        }

        public PropCueInfo AttachPropCueInfo(IPropCue originalPropCue, Pro.SerializationInterop.RVProtoData.Slide protoSlide)
        {
            // Props are attached with CueLocation.Props and do not touch StageInfo.
            var cueInfo = new PropCueInfo(CueLocation.Props, originalPropCue, protoSlide);
            
            CueInfo = cueInfo;
            return cueInfo;
        }



        private SlideCueInfo AttachSlideCueInfo(ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, CueLocation location, ContentDestination destination, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, TimelineSlideInfo timelineSlideInfo=null, bool liveEditRetrigger=false)
        {
            // isBibleSlide is fixed to false for every slide that goes through this path.
            var cueInfo = new SlideCueInfo(location, destination, originalCurrentSlide, originalNextSlide, protoSlide, linkedCurrentSlide, linkedNextSlide, originalPlaylist, originalDocumentCue, isBibleSlide: false, timelineSlideInfo, liveEditRetrigger);
            SetupSlideCueInfo(cueInfo, originalCurrentSlide);
            return cueInfo;

        }

        private void SetupSlideCueInfo(SlideCueInfo cueInfo, ArrangedCue originalCurrentSlide)
        {
            CueInfo = cueInfo;
            // Uses the screen assignments of the first StageAction only when the current slide's
            // Source is a SlideCue. For a null slide, a non-SlideCue source or no stage action,
            // the value is null, and StageInfo is still replaced, wrapping null.
            var screenAssigns = (originalCurrentSlide?.Source as SlideCue)?.Actions.OfType<StageAction>().FirstOrDefault()?.ScreenAssignments.Serialize();
            StageInfo = new StageInfo(screenAssigns);
        }


        public MediaCueInfo<T> AttachMediaCueInfo<T>(CueLocation location, MediaCue mediaCue, Playlist<T> playlist) where T : ProPresenterCue
        {
            var cueInfo = new MediaCueInfo<T>(location, mediaCue, playlist);
            CueInfo = cueInfo;
            return cueInfo;
        }

        public MacroInfo AttachMacroInfo(ProPresenterMacro macro)
        {
            // Returns null for a null macro or for a macro whose ID is already attached. Attaching
            // the same macro twice therefore adds one record, and the second call gets null.
            if (macro is null || MacroInfos.Any(m => m.OriginalMacro.ID == macro.ID))
                return null;
            var macroInfo = new MacroInfo(macro);
            MacroInfos.Add(macroInfo);
            return macroInfo;
        }
    }
}
