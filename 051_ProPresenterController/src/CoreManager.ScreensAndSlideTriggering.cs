/*
 * Controls audience and stage screen visibility, stage messages, render views and slide triggering
 * on the ProCore engine. TriggerNextSlide and TriggerPreviousSlide read the neighbouring slide
 * from the per-destination slide environment, rebuilding it when the active playlist item has
 * changed, and move to the next or previous presentation when there is no such slide. TriggerSlide
 * hands its work to SetupSlideTrigger. SetupSlideTrigger either advances a build step on the slide
 * that is already live, or builds a serialized cue with trigger options and passes it to callbacks
 * the caller supplies. Shutdown stops the display settings timer and detaches the input,
 * transition serializer and engine device callbacks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using Google.Protobuf;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.MessageService;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using static ProPresenter.DO.Settings.Advanced;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Rendering;
using A = Pro.SerializationInterop.RVProtoData.Action;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;


namespace ProPresenter.Controller
{
    public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
    {
        /// <summary>
        /// Once the input collections and transition serializers are unsubscribed, their later
        /// changes no longer reach the engine through this object. Device change callbacks are
        /// removed for four device types: audio input, video output, MIDI and video input.
        /// </summary>
        public void Shutdown()
        {
            _displaySettingsTimer.Stop();
            _visualPlaylistExport.Dispose();
            _outputService.OutputRepository.AvailableAudioInputs.CollectionModified -= OnAudioInputsChanged;
            _outputService.OutputRepository.AvailableLiveVideoInputs.CollectionModified -= OnVideoInputsChanged;
            _backgroundTxSerializer.TargetUpdated -= SendGlobalBackgroundTransition;
            _propsTxSerializer.TargetUpdated -= SendGlobalPropsTransition;
            _messagesTxSerializer.TargetUpdated -= SendGlobalMessagesTransition;
            _foregroundTxSerializer.TargetUpdated -= SendGlobalForegroundTransition;
            _audioTxSerializer.TargetUpdated -= SendGlobalAudioTransition;
            ProCore.RemoveDeviceChangedCallback(ProDeviceType.AudioInput);
            ProCore.RemoveDeviceChangedCallback(ProDeviceType.VideoOutput);
            ProCore.RemoveDeviceChangedCallback(ProDeviceType.Midi);
            ProCore.RemoveDeviceChangedCallback(ProDeviceType.VideoInput);
        }

        private void OnAudioInputsChanged()
        {
            // While _audioInputUpdating is set, changes are not sent back to the engine. Otherwise
            // the whole current input list is sent, not just the change.
            if (_audioInputUpdating)
                return;

            // The scope from the send gate is disposed only when the method returns, so building
            // and sending the settings both happen inside it.
            using var _ = _sendGate.EnterScope();
            var settings = new AudioInputSettings();
            settings.Inputs.AddRange(_outputService.OutputRepository.AvailableAudioInputs.Select(i => i.Serialize()));
            // The transition time is sent as fractional seconds; for example, a 1.5 second
            // TimeSpan becomes 1.5.
            settings.TransitionTime = OutputConfiguration.AudioInputTransitionTime.TotalSeconds;
            ProCore.UpdateAudioInputs(settings);
        }

        private void OnVideoInputsChanged()
        {
            // Unlike the audio handler, there is no guard flag or gate here: every collection
            // change resends the full list of live video inputs.
            var settings = new VideoInputSettings();
            settings.Inputs.AddRange(_outputService.OutputRepository.AvailableLiveVideoInputs.Select(i => i.Serialize()));
            ProCore.UpdateVideoInputs(settings);
        }

        private void OnActiveVisualPlaylistChanged(VisualPlaylist oldValue, VisualPlaylist newValue)
        {
            // Notifies in this order: local ActiveVisualPlaylistChanged subscribers, the
            // application event publisher, then the media-playlist-focused send. Each receives
            // only the new value.
            ActiveVisualPlaylistChanged?.Invoke(newValue);
            _applicationEventPublisher.Publish(new VisualPlaylistFocusedUpdated(newValue));
            SendMediaPlaylistFocused(newValue);
        }

        public void ShowAudienceScreens(bool persistState = true)
        {
            // With persistState the AudienceEnable setter is used. Otherwise only the backing flag
            // is set and the change notification is raised by hand, so anything else the setter
            // does is skipped. The engine shows audience outputs in both cases.
            if (persistState)
            {
                AudienceEnable = true;
            }
            else
            {
                _audienceScreensVisible = true;
                OnPropertyChanged(nameof(AudienceEnable));
            }
            ProCore.ShowOutputs(ProScreenType.Audience);
        }

        public void HideAudienceScreens()
        {
            // Hiding always goes through the setter; there is no non-persisting form of hide.
            AudienceEnable = false;
            ProCore.HideOutputs(ProScreenType.Audience);
        }

        public void ShowStageScreens(bool persistState = true)
        {
            // Same two paths as ShowAudienceScreens, applied to StageEnable and the stage screen
            // type.
            if (persistState)
            {
                StageEnable = true;
            }
            else
            {
                _stageScreensVisible = true;
                OnPropertyChanged(nameof(StageEnable));
            }
            ProCore.ShowOutputs(ProScreenType.Stage);
        }

        public void HideStageScreens()
        {
            StageEnable = false;
            ProCore.HideOutputs(ProScreenType.Stage);
        }

        public void SendStageMessage(string message, TriggerSource triggerSource)
        {
            // The text is stored on the app first, so that HideStageMessage can later report which
            // message was hidden.
            _app.StageMessage = message;
            ProCore.SendStageMessage(message);
            // The network command is built lazily and handed to ForwardTrigger together with the
            // trigger source.
            ForwardTrigger(() => NetworkCommandTrigger.OnShowStageMessage(message), triggerSource);
            _applicationEventPublisher.Publish(new StageMessageState(true, message));
        }

        public void HideStageMessage(TriggerSource triggerSource)
        {
            ProCore.HideStageMessage();
            ForwardTrigger(() => NetworkCommandTrigger.OnHideStageMessage(), triggerSource);
            // The hidden state carries the last stored message text instead of clearing it.
            _applicationEventPublisher.Publish(new StageMessageState(false, _app.StageMessage));
        }

        public void ShowMonitorIdentificationOverlay(PhysicalDevice device)
        {
            ProCore.ShowIdentificationOverlay(device.DeviceID);
        }

        public void HideAllMonitorIdentificationOverlays()
        {
            ProCore.HideIdentificationOverlays();
        }

        public void CreateRenderView(CreateRenderViewParameters createParams)
        {
            ProRenderViewType renderViewType;
            // The mapping is not name for name: Preview becomes the engine's leading sidebar view,
            // and InChildScreenBuffer becomes plain ControlOutput.
            switch (createParams.RenderViewType)
            {
                case RenderViewType.Preview:
                    renderViewType = ProRenderViewType.LeadingSidebar;
                    break;

                case RenderViewType.Inspector:
                    renderViewType = ProRenderViewType.Inspector;
                    break;

                case RenderViewType.InputPreferenceTab:
                    renderViewType = ProRenderViewType.VideoInputPreferenceTab;
                    break;

                case RenderViewType.InChild:
                    renderViewType = ProRenderViewType.ControlOutputInChild;
                    break;

                case RenderViewType.InChildScreenBuffer:
                    renderViewType = ProRenderViewType.ControlOutput;
                    break;

                case RenderViewType.InChildClipResult:
                    renderViewType = ProRenderViewType.ControlOutputClipResult;
                    break;

                default:
                    // Only the mapped view types can be created. The engine handle is written
                    // back into the parameters.
                    throw new NotSupportedException("Unknown RenderViewType");
            }
            createParams.RenderViewHandle = ProCore.CreateRenderView(renderViewType, createParams.HostHandle);
        }

        public void DestroyRenderView(DestroyRenderViewParameters destroyParams)
        {
            ProCore.DestroyRenderView(destroyParams.RenderViewHandle);
        }
        public void SetPreviewScreenID(Guid id)
        {
            ProCore.SetSidebarPreviewScreenID(id);
        }

        public void TriggerNextSlide(TriggerSource triggerSource)
        {
            // When no Destination is set, the Presentation destination is used.
            TriggerNextSlide(Destination ?? OutputDestination.Presentation, triggerSource);
        }

        public void TriggerNextSlide(OutputDestination destination, TriggerSource triggerSource)
        {
            // A true result means an active media playlist item took the advance, so no slide is
            // triggered.
            if (TriggerMediaPlaylistItem())
            {
                return;
            }
            // If the active playlist item changed since this destination's environment was built,
            // it is rebuilt before reading the next slide.
            if (!ReferenceEquals(_slideEnvironments[destination].PlaylistItem, ActivePlaylistItem))
            {
                UpdateSlideEnvironments(destination, null, null, true);
            }
            // NextLogical is read only after any rebuild above, so it reflects the current active
            // playlist item.
            ArrangedCue nextSlide = _slideEnvironments[destination].NextLogical;
            if (nextSlide == null)
            {
                // With no next slide, the environment is updated again without forcing, and then
                // NextPresentation decides whether to move on to the next item.
                UpdateSlideEnvironments(destination, null, null, false);
            }
            if (nextSlide != null)
            {
                // When the slide belongs to a different playlist item, for example the first slide
                // of the following presentation, ActivePlaylistItem moves to the item whose active
                // arrangement contains it. If no item matches, it stays as it is.
                if (!ParentCueIsActive(nextSlide))
                {
                    ActivePlaylistItem = FindParentCue(nextSlide) ?? ActivePlaylistItem;
                }
                TriggerSlide(nextSlide, triggerSource);
                // CueTriggeredMessage is published only for internally sourced triggers.
                if (triggerSource == TriggerSource.Internal)
                {
                    _messageService.PublishMessage(new CueTriggeredMessage(nextSlide));
                }
            }
            else if (NextPresentation != null)
            {
                UpdateActivePlaylistItem(NextPresentation, destination);
            }
        }

        public void TriggerPreviousSlide(TriggerSource triggerSource)
        {
            TriggerPreviousSlide(Destination ?? OutputDestination.Presentation, triggerSource);
        }

        public void TriggerPreviousSlide(OutputDestination destination, TriggerSource triggerSource)
        {
            // Mirrors the next-slide path using PreviousLogical and PreviousPresentation. There is
            // no media playlist check before it.
            if (!ReferenceEquals(_slideEnvironments[destination].PlaylistItem, ActivePlaylistItem))
            {
                UpdateSlideEnvironments(destination, null, null, true);
            }
            ArrangedCue slide = _slideEnvironments[destination].PreviousLogical;
            if (slide == null)
            {
                UpdateSlideEnvironments(destination, null, null, false);
            }
            if (slide != null)
            {
                if (!ParentCueIsActive(slide))
                {
                    ActivePlaylistItem = FindParentCue(slide) ?? ActivePlaylistItem;
                }
                TriggerSlide(slide, triggerSource);
                if (triggerSource == TriggerSource.Internal)
                {
                    _messageService.PublishMessage(new CueTriggeredMessage(slide));
                }
            }
            else if (PreviousPresentation != null)
            {
                UpdateActivePlaylistItem(PreviousPresentation, destination);
            }
        }

        private void UpdateActivePlaylistItem(ProPresenterCue cue, OutputDestination destination)
        {
            // Document cues with a document action first update the active slide for the
            // destination, using the current active slide and handle. Only after that does the cue
            // become the active playlist item, which happens for every cue.
            if (cue is IDocumentCue { DocumentAction: not null } documentCue)
            {
                UpdateActiveSlide(destination, documentCue, ActiveSlide, ActiveSlides.GetActiveHandle(destination));
            }
            ActivePlaylistItem = cue;
        }

        private bool ParentCueIsActive(ArrangedCue slide)
        {
            // Yields false when there is no active item or no active arrangement.
            return TriggerHelper.GetActiveArrangement(ActivePlaylistItem)?.ArrangedCues.Contains(slide) ?? false;
        }

        private ProPresenterCue? FindParentCue(ArrangedCue nextLogicalSlide)
        {
            // Searches only the active library playlist and takes the first document cue whose
            // active arrangement holds the slide. Yields null when there is no playlist, no match,
            // or the match is not a ProPresenterCue.
            return ActiveLibraryPlaylist?.FirstOrDefaultOf<IDocumentCue>(d => d.DocumentAction?.ActiveArrangement?.ArrangedCues.Contains(nextLogicalSlide) ?? false) as ProPresenterCue;
        }

        public void ExpectLibraryPlaylistMedia(TriggerHandle handle, MediaCue cue)
        {
            // Registers two expectations keyed on the handle's raw value: a pending
            // active-playlist-item selection and a live ring entry for the media cue.
            ExpectActivePlaylistItem(handle);
            ExpectPlaylistLiveRing(handle, cue);
        }

        private void ExpectActivePlaylistItem(TriggerHandle handle)
        {
            // Only the presence of the key is read later. Expecting the same handle twice just
            // overwrites the entry.
            _pendingPlaylistItemSelections[handle.RawValue] = 0;
        }

        private void ExpectPlaylistLiveRing(TriggerHandle handle, MediaCue cue) => _playlistLiveRing.Expect(handle.RawValue, cue);

        private void ExpectPlaylistLiveRingAdvance(TriggerHandle handle, MediaCue cue) => _playlistLiveRing.ExpectAdvance(handle.RawValue, cue, null);

        private bool TakePendingPlaylistItem(TriggerHandle handle)
        {
            // Returns true once per expectation: the first call removes the key, and later calls
            // for the same handle find nothing.
            return _pendingPlaylistItemSelections.TryRemove(handle.RawValue, out _);
        }

        private void ClearPendingPlaylistItem(TriggerHandle handle)
        {
            // Performs the same removal as TakePendingPlaylistItem but discards the result, so
            // clearing a handle that was never expected does nothing.
            _pendingPlaylistItemSelections.TryRemove(handle.RawValue, out _);
        }

        private bool TriggerMediaPlaylistItem()
        {
            // The conditions short-circuit in order. A cue holding unsupported media also counts
            // as handled when TriggerMedia returns false, which stops slide navigation for it.
            return ActivePlaylistItem is MediaCue cue
                && !ReferenceEquals(ActivePlaylistItem, ActiveLibraryMedia)
                && ActiveLibraryPlaylist != null
                && (this.TriggerMedia(cue, ActiveLibraryPlaylist, CueLocation.Presentation) || cue.HoldsUnsupportedMedia);
        }

        /// <summary>
        /// Returns false when the slide, its source or an available parent presentation is missing,
        /// or when a build step is due but allowBuildSteps is false. Otherwise it returns true,
        /// even if the callback for the chosen path is null.
        /// </summary>
        public bool SetupSlideTrigger(ArrangedCue slide, TriggerSource triggerSource, bool allowBuildSteps = true, ITriggerOperation? triggerOp = default, SlideTriggerOptions? options = default, Action<TriggerHandle, Guid, int>? handleBuildTrigger = default, Action<A, ITriggerOperation, TriggerOptions>? handleActionTrigger = default, Action<Cue, ITriggerOperation, TriggerOptions, LibraryCollection>? handleCueTrigger = default)
        #region Implementation
        {
            // A missing parent presentation counts as available through the ?? true; only a parent
            // whose IsAvailable returns false rejects the slide.
            if (slide?.Source == null || (slide.Source.ParentPresentation?.IsAvailable() ?? true) == false)
            {
                return false;
            }

            // Validity is refreshed before the source is serialized into protoCue below.
            slide!.Source.UpdateValidity();

            var overrideEnable = options?.OverrideEnable ?? false;
            var suppressGotoNext = options?.SuppressGotoNext ?? false;
            var liveEditRetrigger = options?.LiveEditRetrigger ?? false;
            var overrideDestination = options?.Destination;
            var biblePresentationTrigger = options?.BiblePresentation != null;
            var activeItem = ActivePlaylistItem;

            var playlistParent = options?.Playlist ?? TriggerHelper.OwningPlaylist(ActiveLibraryPlaylist, activeItem);

            var timelineOptions = options?.Timeline;

            // Video auto start is suppressed only when Alt is held and the setting is on. Alt
            // alone still sets SuppressMediaBackground further down.
            var suppressVideoStart = Keyboard.Modifiers.AnyFlags(ModifierKeys.Alt) && Settings.SuppressVideoStart;

            // Destination precedence: Bible triggers always go to Presentation; a live-edit retrigger
            // keeps the presentation's own destination and ignores override and Destination;
            // otherwise the option override wins, then Destination, then the presentation's
            // destination, then Presentation.
            var destination = biblePresentationTrigger ? OutputDestination.Presentation : liveEditRetrigger ? (slide.Source.ParentPresentation?.Destination ?? OutputDestination.Presentation) : overrideDestination ?? Destination ?? (slide.Source.ParentPresentation?.Destination ?? OutputDestination.Presentation);

            var protoCue = slide.Source.Serialize();

            // Chord charts reset only when the new slide comes from a different presentation than
            // the live slide. With nothing live, there is no reset.
            var resetChordsChords = ActiveSlide != null && ActiveSlide.Source.ParentPresentation != slide.Source.ParentPresentation;

            // For an active document with slide show enabled, a cue that has no completion target
            // is made to go to the next slide index after SlideShowDuration. Bible triggers are
            // excluded.
            if (protoCue.CompletionTargetType == Cue.Types.CompletionTargetType.None && activeItem is IDocumentCue { DocumentAction.Presentation.SlideShowEnabled: true } d && !biblePresentationTrigger)
            {
                protoCue.CompletionActionType = Cue.Types.CompletionActionType.GoToSlideIndex;
                protoCue.CompletionTargetType = Cue.Types.CompletionTargetType.Index;
                protoCue.CompletionTime = d.DocumentAction.Presentation.SlideShowDuration;
            }

            if (overrideEnable)
            {
                protoCue.IsEnabled = true;
            }

            var previousSlide = ActiveSlides[destination];
            // Testing for same build count because waiting until builds are out of sync is unnecessary. probably
            if (!liveEditRetrigger && ReferenceEquals(previousSlide, slide) && previousSlide.BuildCount > 0 && SlideBuildPositions[destination] < previousSlide.BuildCount && SlideBuildPositions.GetBuildCount(destination) == slide.BuildCount)
            {
                // Build step path, for the same slide triggered again. For example, with
                // BuildCount 3 and position 1, buildIndex 2 is sent. At position 2, index 3
                // reaches the count and the environment is force-rebuilt. Once the position
                // reaches the count, the test above fails and the slide is triggered in full.
                if (allowBuildSteps)
                {
                    var buildIndex = SlideBuildPositions[destination] + 1;
                    // A slide without a slide action sends Guid.Empty as its slide ID.
                    handleBuildTrigger?.Invoke(ActiveSlides.GetActiveHandle(destination), slide.Source.SlideAction?.Slide.ID ?? Guid.Empty, buildIndex);
                    if (buildIndex >= slide.BuildCount)
                    {
                        UpdateSlideEnvironments(destination, slide, activeItem, true);
                    }
                    return true;
                }
                return false;
            }

            // ======== TRIAGE ========
            var triggerOperation = triggerOp ?? CreateTriggerOperation();
            OutputDestination? overrideContentDestination = null;
            CustomSlide? customSlide;
            CustomSlide? customSlideBuildIn;
            if (slide.Source.SlideAction?.Slide is CustomSlide { } currentCustomSlide)
            {
                // The two clones are independent: customSlide is passed to the cue info as the
                // live slide, and the other copy is registered in the trigger operation's slide
                // pool.
                customSlide = (CustomSlide)currentCustomSlide.Clone(null);
                customSlideBuildIn = (CustomSlide)customSlide.Clone(null);
            }
            else
            {
                customSlide = customSlideBuildIn = null;
            }

            // For non-custom slides, AddSlide receives null.
            triggerOperation.SlidePool.AddSlide(customSlideBuildIn);

            // liveEditRetrigger is passed as the force flag, so a live edit always rebuilds the
            // environment.
            UpdateSlideEnvironments(destination, slide, activeItem, liveEditRetrigger);
            SlideCueInfo cueData;
            switch (destination)
            {
                case OutputDestination.Presentation:
                {
                    // For a Bible trigger, the Bible presentation is wrapped in a new DocumentCue
                    // only to find the next slide. The cue info below still receives activeItem.
                    var cue = biblePresentationTrigger ? new DocumentCue(options!.BiblePresentation!, true, true) : activeItem;
                    var nextLogicalSlide = TriggerHelper.FindNextLogicalSlide(playlistParent, cue, slide, true, true);
                    var previousSlideBuildOut = nextLogicalSlide?.Source;
                    if (timelineOptions is not null)
                    {
                        // Timeline options replace the build-out slide with their own NextSlide,
                        // whatever the logical next slide was.
                        previousSlideBuildOut = timelineOptions.NextSlide;
                    }
                    var previousCustomSlideBuildOut = (previousSlideBuildOut?.SlideAction?.Slide as CustomSlide)?.Clone(null);
                    var previousCustomSlideInfoBuildOut = previousCustomSlideBuildOut?.Clone(null);

                    triggerOperation.SlidePool.AddSlide(previousCustomSlideInfoBuildOut);

                    cueData = triggerOperation.AttachPresentationSlideCueInfo(slide, previousSlideBuildOut, customSlide?.Serialize().BaseSlide, customSlide, previousCustomSlideBuildOut, playlistParent, activeItem as IDocumentCue, biblePresentationTrigger, null, liveEditRetrigger);
                    break;
                }
                // Every destination other than Presentation is attached as an announcement slide,
                // with no timeline or Bible handling.
                default:
                {
                    var nextLogicalSlide = TriggerHelper.FindNextLogicalSlide(playlistParent, activeItem, slide, true, true);
                    var previousSlideBuildOut = nextLogicalSlide?.Source;
                    var previousCustomSlideBuildOut = (previousSlideBuildOut?.SlideAction?.Slide as CustomSlide)?.Clone(null);
                    var previousCustomSlideInfoBuildOut = previousCustomSlideBuildOut?.Clone(null);
                    
                    triggerOperation.SlidePool.AddSlide(previousCustomSlideInfoBuildOut);

                    cueData = triggerOperation.AttachAnnouncementSlideCueInfo(slide, previousSlideBuildOut, customSlide?.Serialize().BaseSlide, customSlide, previousCustomSlideBuildOut, playlistParent, activeItem as IDocumentCue, liveEditRetrigger: liveEditRetrigger);
                    break;
                }
            }


            // Holding Alt suppresses the media background whatever the settings say.
            var triggerOptions = new TriggerOptions()
            {
                ContentDestination = cueData.ContentDestination,
                SuppressAutoStartVideo = suppressVideoStart,
                SuppressMediaBackground = Keyboard.Modifiers.AnyFlags(ModifierKeys.Alt),
                ResetChordChart = resetChordsChords,
                FromPlaylistLibrary = playlistParent is not null,
                TriggerSource = new Pro.SerializationInterop.RVProtoData.TriggerSource()
            };
            // A live edit retrigger prepares the cue for in-place update, keeps media from
            // restarting, and resets the build position to 0 for the destination.
            if (liveEditRetrigger)
            {
                LiveEditRetrigger.Prepare(protoCue);
                LiveEditRetrigger.SuppressMediaRestart(triggerOptions);
                SlideBuildPositions.ResetBuildPosition(destination, 0);
            }
            // IndexOf gives -1 when the slide is absent from the arrangement. The value 0 is used
            // only when there is no document cue, action, arrangement or cue list.
            int slideIndex = (activeItem as IDocumentCue)?.DocumentAction?.ActiveArrangement?.ArrangedCues?.IndexOf(slide) ?? 0;
            // Inside a playlist, the network identifier is the item's playlist path plus the slide
            // index. Otherwise it is the library index, presentation index and slide index; for
            // example, library 2, presentation 5 and slide 3 give the sequence 2, 5, 3.
            if (playlistParent is not null && activeItem is not null)
            {
                triggerOptions.TriggerSource = GetTriggerSource(playlistParent, activeItem);

                if (PlaylistHelper.TryFindPlaylistItemPath(DataVault.LibraryPlaylistCollection, activeItem, out var path))
                {
                    triggerOptions.NetworkIdentifier = path?.ToNetworkIdentifier().AddIndex(slideIndex);
                }
            }
            else
            {
                triggerOptions.TriggerSource = GetTriggerSource(slide.Source);
                if (DataVault.LibraryCollection.FindDocument(slide.Source.ParentPresentation?.SourceFile, out var library) != null && library is not null)
                {
                    var libraryIndex = DataVault.LibraryCollection.IndexOf(library);
                    var presentationIndex = library.SortedItems.IndexOf(activeItem);
                    triggerOptions.NetworkIdentifier = new[] { libraryIndex, presentationIndex, slideIndex }.ToNetworkIdentifier();
                }
            }

            // This runs after the slide show completion setup, so suppressGotoNext overrides it.
            if (suppressGotoNext)
            {
                protoCue.CompletionTargetType = Cue.Types.CompletionTargetType.None;
            }

            // Without handleCueTrigger, nothing is sent, but true is still returned.
            handleCueTrigger?.Invoke(protoCue, triggerOperation, triggerOptions, DataVault.LibraryCollection);
            return true;
        }
        #endregion

        public void TriggerSlide(ArrangedCue slide, TriggerSource triggerSource, SlideTriggerOptions? options = default)
        {
            // Supplies the build callback, which sends the build index to the engine, and the cue
            // callback, which calls TriggerCue. No action trigger callback is passed.
            SetupSlideTrigger(slide, triggerSource, true, default, options, (handle, slideID, buildIndex) =>
            {
                ProCore.TriggerBuildIndex(handle, slide.Source.SlideAction?.Slide.ID ?? Guid.Empty, buildIndex);
            }, default, (protoCue, op, triggerOptions, libraryCollection) =>
            {
                var presentation = slide.Source.ParentPresentation;
                var library = default(ProPresenter.DO.Librarian.ILibrary);
                if (presentation?.SourceFile is { } path)
                {
                    libraryCollection.FindDocument(path, out library);
                }
                // Presentation data is loaded only when both the presentation and its owning
                // library are found. A Bible presentation then replaces both the presentation and
                // its data.
                Pro.SerializationInterop.RVProtoData.Presentation? protoPresentation = (presentation != null && library != null) ? library.GetPresentationLoadData(presentation)?.ProtoData : default;
                if ((options?.BiblePresentation) is { } bibleP)
                {
                    presentation = bibleP;
                    protoPresentation = bibleP.Serialize();
                }
                // CueIndex is slide.Index minus one; for example, Index 4 gives 3.
                TriggerCue(protoCue, op, triggerOptions, new()
                {
                    Presentation = protoPresentation,
                    ArrangementId = presentation?.ActiveArrangement?.ID.ToUUID(),
                    CueIndex = slide.Index - 1
                }, GetPlaylistForTrigger(options));
            });
        }

        private Pro.SerializationInterop.RVProtoData.Playlist? GetPlaylistForTrigger(SlideTriggerOptions? options = null)
        {
            // The playlist from the options wins. Otherwise the parent playlist of the active
            // document cue is used. Null is returned when neither exists.
            Playlist<ProPresenterCue>? playlist = null;
            if (options?.Playlist is { } optionsPlaylist)
            {
                playlist = optionsPlaylist;
            }
            else if (ActivePlaylistItem is IDocumentCue { PlaylistParent: { } playlistParent })
            {
                playlist = playlistParent;
            }

            if (playlist == null)
            {
                return null;
            }
            else
            {
                return playlist.ProtoSerialize();
            }
        }

        public void TriggerLogo()
        {
            // Without a logo, nothing happens. The current background transition is copied onto
            // the logo before it is serialized, so the engine receives it with the logo.
            if (Logo != null)
            {
                Logo.SelectedTransition = BackgroundTransition;
                var triggerOperation = CreateTriggerOperation();
                ProCore.TriggerLogo(triggerOperation.Handle, Logo.Serialize());
            }
        }

        public void TriggerNextBackground(VisualPlaylist playlist, TriggerSource triggerSource)
        {
            // Both directions share TriggerProximalBackground; true selects the next background,
            // and false the previous one.
            TriggerProximalBackground(playlist, true, triggerSource);
        }

        public void TriggerPreviousBackground(VisualPlaylist playlist, TriggerSource triggerSource)
        {
            TriggerProximalBackground(playlist, false, triggerSource);
        }
    }
}
