/*
 * Turns a trigger's request for a new context into a trigger operation that describes what the
 * trigger would show or run. Handle finds the source document from the trigger's library path or
 * playlist item, creates the operation from the transfer's handle, and picks one helper by action
 * type to attach slide, media, prop, macro or stage info. It then returns the operation to the
 * caller through the transfer's ClientObject. The core manager, resource and timecode services are
 * passed in, or taken from DependencyManager when the parameterless constructor is used.
 */
using ProPresenter.Controller.Triggering;
using System;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.ServiceManager;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenterCore.ProCore.Interop.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Media = Pro.SerializationInterop.RVProtoData.Media;
using TriggerAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerAddress;

namespace ProPresenter.Controller
{
    public class NewContextTransferHandler : ITransferHandler
    {
        #region Variables

        private readonly ICoreManager _coreManager;
        private readonly IProPresenterResourceService _resources;
        private readonly ITimecodeService _timecodeService;

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Gets all three services from DependencyManager, so the handler can be built without
        /// arguments.
        /// </summary>
        public NewContextTransferHandler()
            : this(DependencyManager.GetInstance<ICoreManager>(),
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                DependencyManager.GetInstance<ITimecodeService>())
        {
        }

        public NewContextTransferHandler(ICoreManager coreManager, IProPresenterResourceService resources, ITimecodeService timecodeService)
        {
            _coreManager = coreManager;
            _resources = resources;
            _timecodeService = timecodeService;
        }

        #endregion

        #region ITransferHandler Members

        public void Handle(TriggerAddress address, TriggerTransfer transfer)
        {
            // Only GetNewContextTransfer is handled. Any other transfer returns here, before an
            // operation is created or ClientObject is set.
            if (!(transfer is GetNewContextTransfer getNewContextTransfer)) return;

            // The operation is created before the action type is checked. An action type with no
            // case below still gets an empty operation assigned at the end.
            var newOp = _coreManager.CreateTriggerOperation(getNewContextTransfer.Handle);
            var triggerSource = getNewContextTransfer.TriggerSource;
            IDocumentCue document = null;
            ILibrary library = null;
            IPlaylist<ProPresenterCue> playlist = null;
            // With a null resource service the lookups are skipped and document stays null. Each
            // helper that receives the document then falls back to its own no-document path.
            if (triggerSource.LocationCase == Pro.SerializationInterop.RVProtoData.TriggerSource.LocationOneofCase.LibraryLocation)
                document = _resources?.LibraryCollection.FindDocument(new RelativePath(triggerSource.LibraryLocation.Path, false), out library);
            else if (triggerSource.LocationCase == Pro.SerializationInterop.RVProtoData.TriggerSource.LocationOneofCase.PlaylistLocation)
            {
                // The first playlist whose ID matches the location identifier is used.
                playlist = _resources?.LibraryPlaylists.GetPlaylists(p => p.ID == triggerSource.PlaylistLocation.Identifier.ToGuid()).FirstOrDefault();
                // A document is taken only from a concrete Playlist<ProPresenterCue>. The item is
                // matched by ItemIdentifier and cast with as, so an item that is not an
                // IDocumentCue leaves document null.
                if (playlist is Playlist<ProPresenterCue> asPlaylist)
                    document = asPlaylist.FirstOrDefault(i => i.ID == triggerSource.PlaylistLocation.ItemIdentifier.ToGuid()) as IDocumentCue;
            }

            // Action types not listed here attach nothing to the operation.
            switch (getNewContextTransfer.Action.Type)
            {
                case Action.Types.ActionType.Presentation:
                {
                    // The as cast passes null when the playlist found is not a concrete
                    // Playlist<ProPresenterCue>.
                    HandlePresentationSlide(getNewContextTransfer, newOp, document, playlist as Playlist<ProPresenterCue>);
                    break;
                }
                case Action.Types.ActionType.Audio:
                case Action.Types.ActionType.Video:
                case Action.Types.ActionType.Playlist:
                {
                    HandleMedia(getNewContextTransfer, newOp, document, playlist as Playlist<ProPresenterCue>);
                    break;
                }
                case Action.Types.ActionType.Props:
                case Action.Types.ActionType.PropList:
                {
                    HandlePropSlide(getNewContextTransfer, newOp);
                    break;
                }
                case Action.Types.ActionType.Macro:
                {
                    HandleMacro(getNewContextTransfer, newOp);
                    break;
                }
                case Action.Types.ActionType.Stage:
                {
                    HandleStageLayout(getNewContextTransfer, newOp);
                    break;
                }
            }

            // Set on every path past the type check, so the caller reads the operation from
            // ClientObject whether or not a helper attached anything.
            getNewContextTransfer.ClientObject = newOp;
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Works out the slide at the trigger time from the document's timeline and default
        /// arrangement, then adds it and the following slide to the operation's slide pool.
        /// </summary>
        private void HandlePresentationSlide(GetNewContextTransfer getNewContextTransfer, ITriggerOperation newOp, IDocumentCue document,
            Playlist<ProPresenterCue> playlist)
        {
            var slide = getNewContextTransfer.Action.Slide?.Presentation;

            var tl = document?.DocumentAction?.Presentation?.PresentationTimeline;
            var arrangedCues = document?.DocumentAction?.Presentation?.DefaultArrangement.ArrangedCues;
            // The offset is non-zero only when the timeline has timecode enabled. Example: a
            // timeline offset of 10 s and an active settings offset of 2 s give
            // TimeSlice.FromSeconds(12).
            var offset = tl?.IsTimecodeEnabled == true ? TimeSlice.FromSeconds(tl.TimecodeOffset.TotalSeconds + _timecodeService.ActiveTimecodeSettings.Offset)
                : TimeSlice.Zero;
            var timelineInfo = TriggerHelper.GetTimelineSlideInfo(
                tl, 
                tl != null ? tl.Duration : default,
                getNewContextTransfer.TriggerTime, 
                arrangedCues, 
                offset);
            var currentSlideArrangement = timelineInfo?.CurrentSlide;
            var nextSlideArrangement = timelineInfo?.NextSlide;
            // When the timeline gives a current slide, its CustomSlide is cloned. Otherwise a new
            // empty CustomSlide is built from the factory and transition services.
            var customSlide = currentSlideArrangement != null
                ? (currentSlideArrangement.Source.SlideAction.Slide as CustomSlide).Clone(null, true)
                : new CustomSlide(DependencyManager.GetInstance<ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider>(), DependencyManager.GetInstance<Pro.DO.Transitions.ITransitionDescriptionCollection>());
            // The slide carried in the action is used only when the timeline gave no current
            // slide. If both are missing, the empty slide goes on as it is.
            if (currentSlideArrangement == null && slide != null)
                customSlide.Deserialize(slide, new Pro.DO.Application.ApplicationData(Pro.DO.Application.ApplicationType.ProPresenter));

            // Without a document, the destination is the enum default, and that default decides
            // which branch runs.
            var outputDestination = document?.DocumentAction?.Destination ?? default(ProPresenter.DO.OutputDestination);
            if (outputDestination == ProPresenter.DO.OutputDestination.Presentation)
            {
                // Three entries go into the pool in this order: a copy with a new ID, a copy of
                // the next slide with a new ID (null when there is no next slide), and the
                // unchanged current slide.
                var newCustomSlide = customSlide.Clone(null, true);
                newCustomSlide.ResetID();
                newOp.SlidePool.AddSlide(newCustomSlide);

                var nextCustomSlide = (nextSlideArrangement?.Source?.SlideAction.Slide as CustomSlide)?.Clone(null, true);
                nextCustomSlide?.ResetID();
                newOp.SlidePool.AddSlide(nextCustomSlide);
                newOp.SlidePool.AddSlide(customSlide);

                newOp.AttachPresentationSlideCueInfo(currentSlideArrangement as ArrangedCue, nextSlideArrangement?.Source,
                    customSlide.Serialize().BaseSlide, customSlide, nextCustomSlide, 
                    playlist, document, false, timelineInfo);
            }
            else
            {
                // For a non-presentation destination, only the current slide is pooled. It is
                // attached as announcement info with no next custom slide.
                newOp.SlidePool.AddSlide(customSlide);
                newOp.AttachAnnouncementSlideCueInfo(currentSlideArrangement as ArrangedCue, nextSlideArrangement?.Source,
                    customSlide.Serialize().BaseSlide, customSlide, null, playlist, document, timelineInfo);
            }
        }

        private void HandlePropSlide(GetNewContextTransfer getNewContextTransfer, ITriggerOperation newOp)
        {
            // Returns without attaching anything if the action carries no prop slide or no prop
            // source is available.
            var propSource = _resources.PropSource;
            if (getNewContextTransfer.Action?.Slide?.Prop == null ||
                propSource == null)
                return;

            var propSlide = getNewContextTransfer.Action.Slide.Prop;

            // The prop cue is found by matching the action UUID against the props' slide action IDs.
            // When none matches, null is passed on together with the slide.
            var propCue = propSource.FlatCollection.FirstOrDefault(p => p.SlideAction.ID == getNewContextTransfer.Action.Uuid.ToGuid());
            
            // The transfer's own base slide is attached, not one taken from the matched prop cue.
            newOp.AttachPropCueInfo(propCue, propSlide.BaseSlide);
        }

        private void HandleMedia(GetNewContextTransfer getNewContextTransfer, ITriggerOperation newOp, IDocumentCue document, Playlist<ProPresenterCue> playlist)
        {
            if (getNewContextTransfer.Action?.Media == null)
                return;

            // The media action is searched for among the MediaAction items in the document's
            // presentation timeline, matched by the action UUID. Without a document nothing is
            // found.
            var mediaAction = document != null 
                ? document.DocumentAction.Presentation.PresentationTimeline.Select(i => i.Item)
                    .OfType<MediaAction>().FirstOrDefault(a => a.ID == getNewContextTransfer.Action.Uuid.ToGuid()) 
                : null;
            // Nothing is attached when no matching media action exists. Whenever something is
            // attached, the cue location is Presentation, even for the playlist action type.
            if (mediaAction != null)
            {
                var cue = new MediaCue(mediaAction, true);
                newOp.AttachMediaCueInfo(CueLocation.Presentation, cue, playlist);
            }
        }

        private void HandleMacro(GetNewContextTransfer getNewContextTransfer, ITriggerOperation newOp)
        {
            var macroCollection = _resources.Macros;
            if (getNewContextTransfer?.Action.Macro == null ||
                macroCollection == null)
                return;
            // Hands FirstOrDefaultBy two predicates: one matching the identification UUID against
            // the macro ID, and one matching the parameter name against the macro name.
            var macro = macroCollection.FirstOrDefaultBy(m => m.ID == getNewContextTransfer.Action.Macro.Identification.ParameterUuid.ToGuid(),
                m => m.Name == getNewContextTransfer.Action.Macro.Identification.ParameterName);

            // The macro info is attached only when a macro was found.
            if (macro != null)
                newOp.AttachMacroInfo(macro);
        }

        private void HandleStageLayout(GetNewContextTransfer getNewContextTransfer, ITriggerOperation newOp)
        {
            // When the action has a stage part, a new StageInfo built from its screen assignments
            // replaces the operation's StageInfo. Otherwise the operation's StageInfo is left
            // untouched.
            var stageLayoutType = getNewContextTransfer.Action?.Stage;

            if (stageLayoutType != null)
                newOp.StageInfo = new StageInfo(stageLayoutType.StageScreenAssignments);
        }

        #endregion
    }
}
