/*
 * Handles state callbacks from the core renderer for presentation slides, stage layouts, the live
 * look, messages, props and input devices, and exposes commands that drive the ciPlayback layer.
 * Most callbacks first resolve the trigger operation from the resource address on the calling
 * thread. They then post the state changes to the WPF dispatcher with InvokeOnDispatcherAsync, so
 * ActiveSlides, _activeMessages, _activeProps and the output configuration are changed inside
 * dispatcher work items. Slide activation and deactivation compare the callback's trigger handle
 * with the handle ActiveSlides holds, so a late callback does not overwrite a newer slide on the
 * same content destination. The ciPlayback methods each build a ControlTransport message with one
 * command set and send it to ProCore.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Telemetry;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Controller.Processes;
using Pro.DO;
using Pro.DO.Actions;
using Pro.DO.Arrangements;
using Pro.DO.Audio;
using Pro.DO.ChromaKey;
using Pro.DO.Cues;
using Pro.DO.DataVault;
using Pro.DO.Editing;
using Pro.DO.Events;
using Pro.DO.Lottery;
using Pro.DO.Media;
using Pro.DO.Media.Properties;
using Pro.DO.Media.Projector;
using Pro.DO.Media.Video;
using Pro.DO.Media.Video.Playlist;
using Pro.DO.Messages;
using Pro.DO.OutputConfiguration;
using Pro.DO.Passports;
using Pro.DO.Playlists;
using Pro.DO.Props;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.ProPresenter;
using Pro.Interop;
using Pro.Log;
using Pro.Network;
using Pro.Network.REST;
using Pro.SerializationInterop.RVProtoData;
using AudioInput = ProPresenter.DO.Audio.AudioInput;
using Pro.ssAPI;
using Pro.ssAPI.Devices;
using Pro.ssAPI.Outputs;
using Pro.ssAPI.Routing;
using Pro.Text;
using Pro.Text.Utility;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Projector;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Rooms;
using ProPresenter.Editor;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Interface;
using ProPresenterCore.ProCore.Interop.Triggering.Action;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Threading;
using System.Xml.Linq;
using static System.Net.Mime.MediaTypeNames;

namespace ProPresenter.Controller
{
    public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
    {
        #region Callback handlers

        /// <summary>
        /// Runs when a slide goes live, but only on the capture or presentation layer and only for
        /// a SlideCueInfo that has a current slide; every other case returns without queuing
        /// anything.
        /// </summary>
        private void OnPresentationSlideActivated(ResourceAddress address)
        {
            if (address.Layer != ProLayerIndex.capture && address.Layer != ProLayerIndex.presentation)
                return;

            TriggerOperation? activeTriggerInLayer;
            // If the address no longer resolves to a trigger operation, there is nothing to
            // describe, so the callback is dropped.
            if (!address.Trigger.TryGetOperation(out activeTriggerInLayer))
            {
                return;
            }

            TriggerHandle activatedHandle = activeTriggerInLayer.Handle;
            CueInfo cueInfo = activeTriggerInLayer.CueInfo;

            if (cueInfo is SlideCueInfo slideInfo)
            {
                ArrangedCue? activatedCue = slideInfo.OriginalCurrentSlide;

                if (activatedCue is null)
                    return;

                // Computed on the callback thread before dispatching. Because of the
                // short-circuit, TakePendingPlaylistItem is only called for addresses without a
                // slot.
                bool selectPlaylistItem = address.Slot == Guid.Empty && TakePendingPlaylistItem(activatedHandle);

                InvokeOnDispatcherAsync(() =>
                {
                    OutputDestination destination = slideInfo.ContentDestination.ToDestination();

                    // A live-edit retrigger restarts the slide at build 0, and the same choice is
                    // passed as slideBuildPosition below so the active-slide state agrees with the
                    // cue.
                    if (slideInfo.LiveEditRetrigger)
                    {
                        activatedCue.BuildPosition = 0;
                    }

                    //also guard against going through if something else for the same content destination (layer1 or layer2) appears on this one before this callback
                    //last activated wins
                    if (ActiveSlides.GetActiveHandle(slideInfo.ContentDestination) != activatedHandle
                        && address.Slot == Guid.Empty)
                    {
                        // UpdateActiveSlide, UpdateSlideEnvironments and UpdateNextPresentations
                        // run in this order before SlidesUpdated is published, so the event
                        // carries the active and next slides that were just computed.
                        UpdateActiveSlide(
                            destination,
                            slideInfo.OriginalDocumentCue,
                            activatedCue,
                            activatedHandle,
                            slideBuildPosition: slideInfo.LiveEditRetrigger ? 0 : null
                        ); //try to get the slide that just became active updated
                        UpdateSlideEnvironments(destination, activatedCue, slideInfo.OriginalDocumentCue as ProPresenterCue, slideInfo.LiveEditRetrigger);
                        UpdateNextPresentations();

                        _applicationEventPublisher.Publish(new SlidesUpdated(ActivePresentationSlide?.Source,
                            NextPresentationSlide?.Source));

                        if (selectPlaylistItem)
                        {
                            // The playlist item is only selected when a pending item was taken and
                            // the slide passed the guard; if the cue is not a ProPresenterCue, the
                            // cast sets ActivePlaylistItem to null.
                            ActivePlaylistItem = slideInfo.OriginalDocumentCue as ProPresenterCue;
                        }
                    }

                    // Published outside the guard, so a repeated activation of the already active
                    // handle, or an address with a slot, still reports the item as started.
                    _applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(destination, slideInfo.OriginalDocumentCue as ProPresenterCue,
                        slideInfo.OriginalPlaylist, address.Layer, ProResourceState.started));

                    SlideTriggered?.Invoke(activatedCue, 0, destination);

                    // The index falls back to -1 when the document, its action or its arrangement
                    // is null; IndexOf also gives -1 when the slide is not in the active
                    // arrangement.
                    _applicationEventPublisher.Publish(new SlideTriggered(activatedCue, destination,
                        slideInfo.OriginalDocumentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.IndexOf(activatedCue) ??
                        -1));
                });
            }
        }

        /// <summary>
        /// Handles in-place changes to a live slide, switching on UpdateType and casting updateInfo
        /// to the matching concrete type; a mismatched pair would throw InvalidCastException.
        /// Update types without a case are ignored.
        /// </summary>
        private void OnSlideUpdated(ResourceAddress address, ResourceUpdateInfo updateInfo)
        {
            switch (updateInfo.UpdateType)
            {
                case ProResourceUpdateType.build:
                    if (!address.Trigger.TryGetOperation(out TriggerOperation? activeTriggerInLayer)
                        || activeTriggerInLayer.CueInfo is not SlideCueInfo slideCueInfo)
                    {
                        return;
                    }

                    OutputDestination destination = slideCueInfo.ContentDestination.ToDestination();

                    // The build index is read on the callback thread and captured, so the
                    // dispatcher work item applies the value from this callback even if later
                    // updates follow.
                    int buildIndex = ((SlideBuildIndexUpdateInfo)updateInfo).BuildIndex;

                    InvokeOnDispatcherAsync(() =>
                    {
                        //update the layer!
                        ActiveSlides.SetClipForDestination(destination, buildIndex);

                        // SlideChanged is only published when a cue is active for the destination
                        // after the build was applied.
                        var cuePair = ActiveCue(destination);

                        if (cuePair.cue is not null)
                        {
                            _applicationEventPublisher.Publish(new SlideChanged(destination, cuePair.cue,
                                new CueUpdateReason.SlideBuilt(buildIndex)));
                        }
                    });
                    break;
                case ProResourceUpdateType.autoAdvanced:
                    AutoAdvancedUpdateInfo autoAdvanceInfo = (AutoAdvancedUpdateInfo)updateInfo;
                    // Written on the callback thread, keyed by layer, and replaced on every
                    // auto-advance tick; the entry is removed when the slide on that layer is
                    // deactivated.
                    AutoAdvanceTimeRemaining[address.Layer] =
                        TimeSlice.FromSeconds(autoAdvanceInfo.TimeRemaining);

                    InvokeOnDispatcherAsync(() =>
                    {
                        // Read on the dispatcher, so the build number reflects any build update
                        // queued before this tick.
                        int currentBuildNumber = ActiveSlides.GetActiveClipForLayer(address.Layer);
                        double timeRemaining = autoAdvanceInfo.TimeRemaining;
                        _applicationEventPublisher.Publish(new SlideChanged(address.Layer.ToDestination(),
                            AutomaticCueAdvance, new CueUpdateReason.SlideBuilt(currentBuildNumber),
                            timeRemaining));
                    });
                    break;
                case ProResourceUpdateType.slideOnStage: //SoS can be managed through SoS applications, or RVEditor
                    // Only the changed document is forwarded, and the resources propagate it to
                    // the slides that use it.
                    SlideOnStageOnlyUpdateInfo slideOnStageInfo = (SlideOnStageOnlyUpdateInfo)updateInfo;

                    InvokeOnDispatcherAsync(() =>
                    {
                        //update slides in SoS
                        _resources.PropagateSourceChange(slideOnStageInfo.Document);
                    });
                    break;
            }
        }

        /// <summary>
        /// Mirrors activation: the destination is cleared only if the deactivated handle is still
        /// the active one and the address has no slot. Otherwise a newer slide has already replaced
        /// it, and its state is left alone.
        /// </summary>
        private void OnPresentationSlideDeactivated(ResourceAddress address)
        {
            if (address.Layer != ProLayerIndex.capture && address.Layer != ProLayerIndex.presentation)
                return;

            TriggerOperation? activeTriggerInLayer;
            if (!address.Trigger.TryGetOperation(out activeTriggerInLayer))
            {
                return;
            }

            TriggerHandle deactivatedHandle = activeTriggerInLayer.Handle;
            CueInfo cueInfo = activeTriggerInLayer.CueInfo;

            // The countdown for the layer is dropped on the callback thread, whatever the cue
            // type, so no stale time remaining outlives the slide.
            AutoAdvanceTimeRemaining.TryRemove(address.Layer, out _);

            InvokeOnDispatcherAsync(() =>
            {
                if (cueInfo is SlideCueInfo info)
                {
                    if (ActiveSlides.GetActiveHandle(info.ContentDestination) == deactivatedHandle
                        && address.Slot == Guid.Empty)
                    {
                        OutputDestination destination = info.ContentDestination.ToDestination();

                        UpdateActiveSlide(destination, info.OriginalDocumentCue, ActiveSlide, TriggerHandle.Invalid); //try to just clear this layer!
                        UpdateSlideEnvironments(destination);
                        UpdateNextPresentations();

                        if (info.OriginalCurrentSlide is not null)
                        {
                            // Resetting the build position means the next activation of the same
                            // slide starts from its first build.
                            info.OriginalCurrentSlide.BuildPosition = 0;
                        }

                        // Unlike the started event on activation, the stopped event is only
                        // published when the guard above passed.
                        _applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(destination, info.OriginalDocumentCue as ProPresenterCue,
                            info.OriginalPlaylist, address.Layer, ProResourceState.stopped));
                    }
                }
            });
        }

        /// <summary>
        /// Only the started state is handled; any other state does nothing.
        /// </summary>
        private void OnLookStateChanged(ResourceAddress address, ProResourceState resourceState,
            ResourceUpdateInfo updateInfo)
        {
            //CoreManager.Change.cs setters will notify-publish, but we have a circular instance of setting it and it immediately becoming a prop
            //callback further below
            if (resourceState == ProResourceState.started)
            {
                // Captured before dispatching, so ActivateLiveLookFromCore receives the workspace
                // generation as it was when the core reported the look, not as it is when the
                // dispatcher runs.
                int workspaceGeneration = OutputConfiguration.WorkspaceGeneration;

                InvokeOnDispatcherAsync(() =>
                {
                    // If the core's look is already the live look, nothing is done; this breaks
                    // the loop where setting the look locally comes back as a core callback.
                    if (OutputConfiguration.LiveLook.Live.ID != address.ResourceID)
                    {
                        // Change events for the live look are held off while the core's look is
                        // applied, and the finally block turns them back on even if activation
                        // throws.
                        _liveLook.UpdateEventEnabled = false;

                        try
                        {
                            // When updateInfo carries an audience look, the look and its workspace
                            // generation (0 if missing) are passed as a tuple; otherwise null is
                            // passed and only the ID and captured generation are used.
                            AudienceLookUpdateInfo? audienceLookUpdateInfo = updateInfo as AudienceLookUpdateInfo;

                            // We only expect to ever see this flow through the look updateInfo if we are published
                            // from the core - as such, we are simply overwriting those values.
                            if (OutputConfiguration.ActivateLiveLookFromCore(address.ResourceID,
                                    audienceLookUpdateInfo != null ? (audienceLookUpdateInfo.Look, ((updateInfo as AudienceLookUpdateInfo)?.WorkspaceGeneration ?? 0)) : null,
                                    workspaceGeneration))
                            {
                                // LiveLookChanged is only raised when ActivateLiveLookFromCore
                                // returns true.
                                LiveLookChanged?.Invoke(OutputConfiguration.LiveLook);
                            }
                        }
                        finally
                        {
                            _liveLook.UpdateEventEnabled = true;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Maps a stage screen to a layout. The address slot is the screen ID and the resource ID
        /// is the stage slide; the layout is the first one in the operation's stage document whose
        /// slide UUID matches. A stopped state resolves the layout but does nothing with it.
        /// </summary>
        private void OnStageSlideStateChanged(ResourceAddress address, ProResourceState resourceState)
        {
            if (resourceState == ProResourceState.started || resourceState == ProResourceState.stopped)
            {
                if (!address.Trigger.TryGetOperation(out TriggerOperation? activeTriggerInLayer))
                {
                    return;
                }

                Guid screenID = address.Slot;
                Guid stageScreenSlideID = address.ResourceID;
                Guid layoutID = Guid.Empty;

                IEnumerable<Stage.Types.Layout>? readLayouts = activeTriggerInLayer.Environment.StageDocument?.StageDocProto?.Layouts;
                foreach (var layout in readLayouts ?? Enumerable.Empty<Stage.Types.Layout>())
                {
                    if (layout.Slide.Uuid.ToGuid() == stageScreenSlideID)
                    {
                        layoutID = layout.Uuid.ToGuid();
                        break;
                    }
                }

                // No matching layout, or no stage document at all, leaves layoutID empty and ends
                // the callback.
                if (layoutID.IsEmpty())
                {
                    return;
                }

                if (resourceState == ProResourceState.started)
                {
                    InvokeOnDispatcherAsync(() =>
                    {
                        // The assignment happens inside the suppression scope returned by
                        // StartTriggerSupression, and disposing the scope ends it even if the
                        // assignment throws.
                        using (_stageLayoutTriggerer.StartTriggerSupression())
                        {
                            ScreenArrangementBase? screen = OutputConfiguration.StageArrangementScreens.FirstOrDefault(s => s.ID == screenID);

                            if (screen is not null)
                            {
                                // First throws InvalidOperationException if the data vault has no
                                // layout with the ID found in the core's stage document.
                                SlideCue layout = DataVault.StagePresentation.Layouts.First(l => l.ID == layoutID);

                                OutputConfiguration.StageScreenLayoutMap.AssignScreen(screen, layout);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Finds the message in the trigger operation whose UUID equals the address slot. Started
        /// copies the core's message into the local one and records it as active; stopped drops it
        /// from the active list.
        /// </summary>
        private void OnMessageStateChanged(ResourceAddress address, ProResourceState resourceState)
        {
            if (!address.Trigger.TryGetOperation(out TriggerOperation? activeTriggerInLayer))
            {
                return;
            }

            MessageInfo? proto_message = activeTriggerInLayer.MessageInfo.FirstOrDefault(m => m.Message.Uuid.ToGuid() == address.Slot);

            if (proto_message == null)
            {
                return;
            }

            if (resourceState == ProResourceState.started)
            {
                InvokeOnDispatcherAsync(() =>
                {
                    MessageCollection? messages = _resources?.Messages;
                    if (messages is null) return;

                    Message? message = messages.FirstOrDefaultBy(m => m.ID == address.Slot, m => m.Name.Equals(proto_message.Message.Title));

                    if (message != null)
                    {
                        //structured so that it only fires once per process (taking the relationship of jump messages into account)
                        messages.IgnoreTokenChanges = true; //don't need token changes here
                        _messages.UpdateEventEnabled = false; //another operation like this - first to enforce unique fire, second for the lack of need for delayed add/remove
                        // The local message is overwritten from the core's proto while token
                        // changes and message update events are switched off; both are switched
                        // back on right after.
                        message.Deserialize(proto_message.Message);
                        _messages.UpdateEventEnabled = true;
                        messages.IgnoreTokenChanges = false;

                        // The Contains check keeps _activeMessages free of duplicates when started
                        // is reported more than once for the same message.
                        if (!_activeMessages.Contains(message))
                        {
                            _activeMessages.Add(message);
                        }

                        //fire local event and relevant delegates
                        MessageTriggered?.Invoke(message);
                    }
                });
            }
            else if (resourceState == ProResourceState.stopped)
            {
                InvokeOnDispatcherAsync(() =>
                {
                    MessageCollection? messages = _resources?.Messages;
                    if (messages is null) return;

                    //we don't touch message here
                    //if the triggered message is changed at all, just notifying changes property bindings and the RVCore backend will trigger MessageCleared library updated callback
                    Message? message = messages.FirstOrDefaultBy(m => m.ID == address.Slot, m => m.Name.Equals(proto_message.Message.Title));

                    if (message != null)
                    {
                        // MessageCleared is raised for any found message, whether or not it was in
                        // the active list.
                        _activeMessages.Remove(message);

                        MessageCleared?.Invoke(message);
                    }
                });
            }
        }

        /// <summary>
        /// Props are matched by their slide ID against the resource ID across the flat prop
        /// collection. The Contains checks make repeated starts or stops publish PropTriggered or
        /// PropCleared only once per change of state.
        /// </summary>
        private void OnPropsStateChanged(ResourceAddress address, ProResourceState resourceState)
        {
            if (resourceState == ProResourceState.started)
            {
                InvokeOnDispatcherAsync(() =>
                {
                    IPropCue? prop = _resources.PropSource.FlatCollection.FirstOrDefault(a => a.SlideAction?.Slide.ID == address.ResourceID);

                    if (prop != null && !_activeProps.Contains(prop))
                    {
                        _activeProps.Add(prop);

                        _applicationEventPublisher.Publish(new PropTriggered(prop));
                    }
                });
            }
            else if (resourceState == ProResourceState.stopped)
            {
                InvokeOnDispatcherAsync(() =>
                {
                    IPropCue? prop = _resources.PropSource.FlatCollection.FirstOrDefault(a => a.SlideAction?.Slide.ID == address.ResourceID);

                    if (prop != null && _activeProps.Contains(prop))
                    {
                        _activeProps.Remove(prop);

                        _applicationEventPublisher.Publish(new PropCleared(prop));
                    }
                });
            }
        }

        /// <summary>
        /// Routes audio level status to the device with the same UUID, trying audio inputs first
        /// and then video inputs. The as casts give null for an entry of another type, so such
        /// entries and unknown IDs are ignored.
        /// </summary>
        private void AudioInputStatusHandler(ProAudioInputStatus audioInputStatus)
        {
            if (audioInputStatus is null)
                return;

            var audioInput = _ssAPIOutput.AvailableAudioInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) as AudioInputDevice;
            if (audioInput is not null)
            {
                audioInput.UpdateLevels(audioInputStatus);
                return;
            }

            var videoInput = _ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) as VideoInputDevice;
            if (videoInput is not null)
            {
                videoInput.UpdateLevels(audioInputStatus);
            }
        }

        /// <summary>
        /// Updates the matching video input's status, then syncs connections; when no input
        /// matches, the sync is skipped.
        /// </summary>
        private void VideoInputStatusHandler(ProVideoInputStatus videoInputStatus)
        {
            if (videoInputStatus is null)
                return;

            var videoInput = _ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == videoInputStatus.DeviceID) as VideoInputDevice;
            if (videoInput is not null)
            {
                videoInput.UpdateStatus(videoInputStatus);

                // Ensure all connections are in sync with inputs that actually exist
                SyncronizeInputsWithPhysicalDevices();
            }
        }

        /// <summary>
        /// Applies an audio input action to the input at the action's index; an index out of range
        /// makes ElementAtOrDefault return null and nothing changes.
        /// </summary>
        private void UpdateAudioInputHandler(Pro.SerializationInterop.RVProtoData.Action.Types.AudioInputType audioInputAction)
        {
            AudioInput? audioInput = OutputConfiguration.AvailableAudioInputs.ElementAtOrDefault(audioInputAction.Index);
            if (audioInput is null)
                return;

            // The flag stays raised only while mode and volume are written and is cleared before
            // OnAudioInputsChanged, which then runs once for both changes.
            _audioInputUpdating = true;

            if (audioInputAction.OverrideMode)
            {
                audioInput.SetBehaviorMode(audioInputAction.BehaviorMode);
            }

            if (audioInputAction.OverrideVolume)
            {
                audioInput.Source.Routing.MasterChannel.Level = audioInputAction.Volume;
            }

            _audioInputUpdating = false;

            // Sync up the audio outputs
            OnAudioInputsChanged();
        }

        /// <summary>
        /// Audience, Stage and All map to hiding the matching screens; any other screen type is
        /// ignored.
        /// </summary>
        private void CloseDisplayButtonClicked(ProScreenType screenType)
        {
            switch (screenType)
            {
                case ProScreenType.Audience:
                    HideAudienceScreens();
                    break;
                case ProScreenType.Stage:
                    HideStageScreens();
                    break;
                case ProScreenType.All:
                    HideAudienceScreens();
                    HideStageScreens();
                    break;
            }
        }

        #endregion

        #region Utility stuffs

        /// <summary>
        /// Queues the action at Send, the highest dispatcher priority, and returns at once without
        /// waiting; the callbacks in this file rely on this to leave the core's thread quickly.
        /// </summary>
        private void InvokeOnDispatcherAsync(System.Action action)
        {
            _dispatcher.InvokeAsync(action, DispatcherPriority.Send);
        }

        /// <summary>
        /// Blocks until the action has run; called on the dispatcher thread itself, WPF runs it
        /// inline. A dispatcher shut down mid-call ends the wait quietly.
        /// </summary>
        private void InvokeOnDispatcherAndWait(System.Action action)
        {
            try
            {
                _dispatcher.Invoke(action, DispatcherPriority.Send);
            }
            catch (TaskCanceledException)
            {
                // The Dispatcher was stopped while the task its running is active - do nothing here as this is acceptable.
            }
        }

        /// <summary>
        /// Same as the void form, but a shutdown returns default(T), so callers get null or zero
        /// instead of a result.
        /// </summary>
        private T InvokeOnDispatcherAndWait<T>(Func<T> action)
        {
            try
            {
                return _dispatcher.Invoke(action, DispatcherPriority.Send);
            }
            catch (TaskCanceledException)
            {
                // The Dispatcher was stopped while the task its running is active - do nothing here as this is acceptable.
                return default!;
            }
        }

        #endregion

        public void ShowOnScreenStats(bool showOnScreenStats)
        {
            // Forwards the flag directly to the core, with no local state kept.
            ProCore.SetOnScreenStatsVisible(showOnScreenStats);
        }

        public void InspectAction(ActionBase action)
        {
            // The action is serialized first, so the core inspects a snapshot taken at call time.
            ProCore.InspectAction(action.Serialize());
        }

        /// <summary>
        /// Each ciPlayback method below builds one ControlTransport with a single command set and
        /// sends it to the ciPlayback layer; this one starts playback.
        /// </summary>
        public void PlayCI()
        {
            ControlTransport controlTransport = new ControlTransport
            {
                Play = new ControlTransport.Types.PlayControlType()
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, controlTransport);
        }

        /// <summary>
        /// The rate is passed through unchanged; no range is checked here.
        /// </summary>
        public void UpdateCIPlayRate(double playRate)
        {
            ControlTransport.Types.SetPlayRateControlType setPlayRate = new()
            {
                PlayRate = playRate
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetPlayRate = setPlayRate });
        }

        public void UpdateCIScaleMode(ScaleBehavior scaleBehavior, ScaleAlignment alignment)
        {
            // ToProtoScaleBehavior reports blurring through its out parameter. Initializers run in
            // order, so Mode is set before IsBlurred reads blurred.
            ControlTransport.Types.SetScaleModeControlType setScaleMode = new()
            {
                Alignment = MediaHelper.ToProtoScaleAlignment(alignment),
                Mode = MediaHelper.ToProtoScaleBehavior(scaleBehavior, out bool blurred),
                IsBlurred = blurred,
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetScaleMode = setScaleMode });
        }

        public void UpdateCIFlipMode(bool flipHorizontally, bool flipVertically)
        {
            // Both axes are sent together, so each call sets the horizontal and vertical flip at
            // once.
            ControlTransport.Types.SetFlippedModeControlType setFlippedMode = new()
            {
                Horizontal = flipHorizontally,
                Vertical = flipVertically
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetFlippedMode = setFlippedMode });
        }


        public void UpdateCINativeRotation(NativeRotation nativeRotation)
        {
            // The rotation is converted to its proto enum before sending.
            ControlTransport.Types.SetNativeRotationControlType setNativeRotation = new()
            {
                Rotation = nativeRotation.ToProtoNativeRotationType(),
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetRotation = setNativeRotation });
        }

        public void UpdateCIPremultipliedAlpha(AlphaType alphaType)
        {
            // The alpha type is converted to its proto form and wrapped in its own control type.
            var message = new ControlTransport
            {
                SetAlphaType = new ControlTransport.Types.SetAlphaTypeControlType
                {
                    AlphaType = alphaType.ToProtoAlphaType()
                }
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, message);
        }

        public void UpdateCIAudioFades(bool shouldFadeIn, TimeSlice fadeIn, bool shouldFadeOut, TimeSlice fadeOut)
        {
            // Fade durations are sent as seconds, e.g. a 1.5 second fade-in becomes 1.5. Each fade
            // also carries its own on/off flag.
            ControlTransport.Types.SetAudioFadeType setAudioFade = new()
            {
                FadeInDuration = fadeIn.TotalSeconds,
                FadeOutDuration = fadeOut.TotalSeconds,
                ShouldFadeIn = shouldFadeIn,
                ShouldFadeOut = shouldFadeOut
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetAudioFade = setAudioFade });
        }

        public void UpdateCIAudioProperties(AudioProperties audioProps)
        {
            ControlTransport.Types.SetAudioPropertiesType setAudioProperties = new()
            {
                AudioProperties = audioProps.Serialize()
            };
            // Alongside the serialized properties, Solo gets one flag per input channel, in
            // InputChannelSet order.
            setAudioProperties.Solo.Add(audioProps.InputChannelSet.Select(channel => channel.SoloActive));
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, new ControlTransport { SetAudioProperties = setAudioProperties });
        }

        public void MarkCIInPoint(TimeSlice inPoint)
        {
            // The in point is sent as seconds, e.g. a TimeSlice of 90 seconds becomes 90.0.
            ControlTransport controlTransport = new ControlTransport
            {
                MarkIn = new ControlTransport.Types.MarkInPointControlType
                {
                    Time = inPoint.TotalSeconds
                }
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, controlTransport);
        }

        public void MarkCIOutPoint(TimeSlice outPoint)
        {
            // The out point is sent as seconds, the same way as the in point.
            ControlTransport controlTransport = new ControlTransport
            {
                MarkOut = new ControlTransport.Types.MarkOutPointControlType
                {
                    Time = outPoint.TotalSeconds
                }
            };
            ProCore.ControlTransport(ProLayerIndex.ciPlayback, controlTransport);
        }
    }
}
