/*
 * Reacts to resource-state callbacks from the core triggering engine for slides, looks, stage
 * layouts, messages and props, to input-device status and to a few UI commands, and sends
 * transport commands to the inspector layer. Each slide, look, stage, message and prop handler
 * first filters using only the callback's ResourceAddress and its trigger operation. It then
 * queues the work that touches shared state (ActiveSlides, OutputConfiguration, _activeMessages,
 * _activeProps) onto _dispatcher through InvokeOnDispatcherAsync. Listeners are notified from
 * inside those queued delegates, either through _applicationEventPublisher or through the class's
 * own events. The inspector methods each build one ControlTransport message with a single field
 * set and pass it to ProCore for ProLayerIndex.Inspector.
 */
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.ssAPI;
using Pro.ssAPI.Devices;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using static ProPresenter.DO.DataVault;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenterCore.ProCore.Interop;
using AudioInputType = Pro.SerializationInterop.RVProtoData.Action.Types.AudioInputType;
using ControlTransport = Pro.SerializationInterop.RVProtoData.ControlTransport;
using ResourceAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress;
using Stage = Pro.SerializationInterop.RVProtoData.Stage;
using TriggerHandle = ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle;

namespace ProPresenter.Controller;

public partial class CoreManager
{
    #region Event Handlers
    /// <summary>
    /// Handles only the Slide and PresentationBackground layers, and only when the trigger has an
    /// operation whose CueInfo is a SlideCueInfo with a non-null OriginalCurrentSlide. Every other
    /// activation is ignored before anything is queued.
    /// </summary>
    private void OnPresentationSlideActivated(ResourceAddress address)
    {
        if (address.Layer != ProLayerIndex.Slide && address.Layer != ProLayerIndex.PresentationBackground)
        {
            return;
        }

        if (!address.Trigger.TryGetOperation(out var operation))
        {
            return;
        }

        var activatedHandle = operation.Handle;
        var cueInfo = operation.CueInfo;

        if (cueInfo is not SlideCueInfo slideInfo)
        {
            return;
        }

        var activatedCue = slideInfo.OriginalCurrentSlide;
        if (activatedCue is null)
        {
            return;
        }

        // This is evaluated before the delegate is queued. Because && short-circuits,
        // TakePendingPlaylistItem is called only for the empty slot; a non-empty slot never
        // reaches it and leaves selectPlaylistItem false.
        var selectPlaylistItem = address.Slot == Guid.Empty && TakePendingPlaylistItem(activatedHandle);

        InvokeOnDispatcherAsync(() =>
        {
            var destination = slideInfo.ContentDestination.ToDestination();

            // A live-edit retrigger resets the build to its first step. The same flag makes
            // UpdateActiveSlide receive 0 instead of null and forces the next-slide environment to
            // refresh.
            if (slideInfo.LiveEditRetrigger)
            {
                activatedCue.BuildPosition = 0;
            }

            // State changes only when this handle is not already the active one for the
            // destination and the slot is empty. A retrigger carrying the same handle skips to the
            // notifications below. The calls run in order so that SlidesUpdated reads
            // ActivePresentationSlide and NextPresentationSlide after both have been refreshed.
            if (ActiveSlides.GetActiveHandle(slideInfo.ContentDestination) != activatedHandle && address.Slot == Guid.Empty)
            {
                UpdateActiveSlide(destination, slideInfo.OriginalDocumentCue, activatedCue, activatedHandle, (slideInfo.LiveEditRetrigger) ? 0 : null);

                UpdateSlideEnvironments(destination, activatedCue, slideInfo.OriginalDocumentCue as ProPresenterCue, forceUpdateNext: slideInfo.LiveEditRetrigger);

                UpdateNextPresentations();

                _applicationEventPublisher.Publish(new SlidesUpdated(ActivePresentationSlide?.Source, NextPresentationSlide?.Source));

                if (slideInfo is PresentationSlideCueInfo presentation)
                {
                    ApplyPlaylistLiveRing(presentation);
                }

                // The as-cast sets ActivePlaylistItem to null when the document cue is not a
                // ProPresenterCue.
                if (selectPlaylistItem)
                {
                    ActivePlaylistItem = slideInfo.OriginalDocumentCue as ProPresenterCue;
                }
            }

            // This is published even when the active slide did not change, so listeners still see
            // the Activated state for a retrigger.
            _applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(destination, slideInfo.OriginalDocumentCue as ProPresenterCue, slideInfo.OriginalPlaylist, address.Layer, ProResourceState.Activated));

            SlideTriggered?.Invoke(activatedCue, 0, destination);
            // The index is the activated cue's position in the active arrangement. It becomes -1
            // if the document action or arrangement is null, or if the cue is not in the arranged
            // list.
            _applicationEventPublisher.Publish(new SlideTriggered(activatedCue, destination, slideInfo.OriginalDocumentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.IndexOf(activatedCue) ?? -1));
        });
    }

    /// <summary>
    /// Update types other than the three handled cases fall out of the switch without effect.
    /// </summary>
    private void OnSlideUpdated(ResourceAddress address, ResourceUpdateInfo updateInfo)
    {
        switch (updateInfo.UpdateType)
        {
            case ProResourceUpdateType.SlideBuildIndex:
                if (!address.Trigger.TryGetOperation(out var operation) || operation.CueInfo is not SlideCueInfo slideInfo)
                {
                    return;
                }

                var destination = slideInfo.ContentDestination.ToDestination();
                // The cast relies on SlideBuildIndex updates always carrying a SlideBuildIndexUpdateInfo.
                // Any other type throws here.
                var buildIndex = ((SlideBuildIndexUpdateInfo) updateInfo).BuildIndex;

                InvokeOnDispatcherAsync(() =>
                {
                    // The build index is applied to whichever cue is currently active for the
                    // destination, which may differ from the operation's slide. If nothing is
                    // active, nothing changes and no event is published.
                    if (ActiveSlides[destination] is not { } cue)
                    {
                        return;
                    }

                    cue.BuildPosition = buildIndex;

                    _applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(destination, slideInfo.OriginalDocumentCue as ProPresenterCue, slideInfo.OriginalPlaylist, address.Layer, ProResourceState.Activated));
                });
                break;

            case ProResourceUpdateType.AutoAdvance:
                var autoAdvanceInfo = (AutoAdvancedUpdateInfo) updateInfo;
                // The per-layer entry is written before the delegate is queued, so the delegate
                // reads whatever values the dictionary holds when it runs. A layer with no entry,
                // for example one cleared by deactivation, reads as TimeSlice.Zero.
                AutoAdvanceTimeRemaining[address.Layer] = TimeSlice.FromSeconds(autoAdvanceInfo.TimeRemaining);

                InvokeOnDispatcherAsync(() =>
                {
                    ActiveSlideAutoAdvanceTimeRemaining = AutoAdvanceTimeRemaining.TryGetValue(ProLayerIndex.Slide, out var autoAdvTimeRemaining) ? autoAdvTimeRemaining : TimeSlice.Zero;
                    BackgroundSlideAutoAdvanceTimeRemaining = AutoAdvanceTimeRemaining.TryGetValue(ProLayerIndex.PresentationBackground, out autoAdvTimeRemaining) ? autoAdvTimeRemaining : TimeSlice.Zero;
                    UpdateAutoAdvance(address, autoAdvanceInfo);
                });
                break;

            case ProResourceUpdateType.SlideOnStageDisplayOnly:
                var slideOnStageInfo = (SlideOnStageOnlyUpdateInfo) updateInfo;
                InvokeOnDispatcherAsync(() =>
                {
                    // The slide and background flags both receive the same value, whatever layer
                    // the update came from.
                    ActiveSlideIsOnStageOnly = slideOnStageInfo.IsOnStageOnly;
                    BackgroundSlideIsOnStageOnly = slideOnStageInfo.IsOnStageOnly;
                });
                break;
        }
    }

    /// <summary>
    /// The gating matches activation, but the auto-advance entry for the layer is removed even when
    /// CueInfo turns out not to be a SlideCueInfo. That check happens later, inside the delegate.
    /// </summary>
    private void OnPresentationSlideDeactivated(ResourceAddress address)
    {
        if (address.Layer != ProLayerIndex.Slide && address.Layer != ProLayerIndex.PresentationBackground)
        {
            return;
        }

        if (!address.Trigger.TryGetOperation(out var operation))
        {
            return;
        }

        var deactivatedHandle = operation.Handle;
        var cueInfo = operation.CueInfo;

        AutoAdvanceTimeRemaining.TryRemove(address.Layer, out _);

        InvokeOnDispatcherAsync(() =>
        {
            if (cueInfo is not SlideCueInfo slideInfo) return;

            // The state is cleared only if the deactivated handle is still the active one. For
            // example, if slide B activated with a new handle before slide A's deactivation
            // arrives, A's handle no longer matches and B stays active.
            if (ActiveSlides.GetActiveHandle(slideInfo.ContentDestination) == deactivatedHandle && address.Slot == Guid.Empty)
            {
                var destination = slideInfo.ContentDestination.ToDestination();

                // The current ActiveSlide is passed together with TriggerHandle.Invalid, so the
                // destination keeps its slide reference but no longer has an active handle.
                UpdateActiveSlide(destination, slideInfo.OriginalDocumentCue, ActiveSlide, TriggerHandle.Invalid, null);

                UpdateSlideEnvironments(destination, null, null);

                UpdateNextPresentations();

                if (slideInfo.OriginalCurrentSlide is not null)
                {
                    slideInfo.OriginalCurrentSlide.BuildPosition = 0;
                }

                _applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(destination, slideInfo.OriginalDocumentCue as ProPresenterCue, slideInfo.OriginalPlaylist, address.Layer, ProResourceState.Deactivated));
            }
        });
    }

    /// <summary>
    /// Only activation is handled. Nothing happens if the live look already has this ID.
    /// </summary>
    private void OnLookStateChanged(ResourceAddress address, ProResourceState resourceState)
    {
        if (resourceState == ProResourceState.Activated)
        {
            InvokeOnDispatcherAsync(() =>
            {
                if (OutputConfiguration.LiveLook.Live.ID != address.ResourceID)
                {
                    // Update events on _liveLook are turned off while GoLive runs, and the finally
                    // block turns them back on even if GoLive throws. LiveLookChanged is raised
                    // only when GoLive returns true.
                    _liveLook.UpdateEventEnabled = false;
                    try
                    {
                        if (OutputConfiguration.LiveLook.GoLive(address.ResourceID))
                        {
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

    private void OnStageSlideStateChanged(ResourceAddress address, ProResourceState resourceState)
    {
        switch (resourceState)
        {
            case ProResourceState.Activated:
            // Deactivated still runs the layout lookup but only Activated assigns a screen.
            case ProResourceState.Deactivated:
                if (!address.Trigger.TryGetOperation(out var operation))
                {
                    return;
                }

                // For stage slides, Slot holds the screen ID and ResourceID holds the slide ID,
                // which is matched against each layout's Slide UUID.
                var screenID = address.Slot;
                var albumID = address.ResourceID;

                var layoutID = Guid.Empty;
                var triggerEnvironment = operation.Environment;
                // When the stage document or its proto is null, the loop sees an empty sequence,
                // layoutID stays empty and the method returns.
                foreach (var layoutProto in triggerEnvironment.StageDocument?.StageDocProto?.Layouts ?? Enumerable.Empty<Stage.Types.Layout>())
                {
                    if (layoutProto.Slide.Uuid.ToGuid() == albumID)
                    {
                        layoutID = layoutProto.Uuid.ToGuid();
                        break;
                    }
                }

                if (layoutID.IsEmpty())
                {
                    return;
                }

                if (resourceState == ProResourceState.Activated)
                {
                    InvokeOnDispatcherAsync(() =>
                    {
                        // The screen assignment runs inside the triggerer's suppression scope, and
                        // the using block ends that scope even if the assignment throws. Nothing
                        // is assigned when no stage screen has the slot's ID.
                        using (_stageLayoutTriggerer.StartTriggerSupression())
                        {
                            var stageLayout = OutputConfiguration.StageArrangementScreens.FirstOrDefault(s => s.ID == screenID);
                            if (stageLayout is not null)
                            {
                                // No screen is assigned if StagePresentation holds no layout with
                                // this id, even though the trigger's stage document did.
                                var layout = StagePresentation.Layouts.FirstOrDefault(l => l.ID == layoutID);

                                if (layout is not null)
                                {
                                    OutputConfiguration.StageScreenLayoutMap.AssignScreen(stageLayout, layout);
                                }
                            }
                        }
                    });
                }
                break;
        }
    }

    private void OnMessageStateChanged(ResourceAddress address, ProResourceState resourceState)
    {
        if (!address.Trigger.TryGetOperation(out var operation))
        {
            return;
        }

        // Slot is compared with each message UUID carried by the operation. If none matches,
        // neither state is handled.
        var proto_message = operation.MessageInfo.FirstOrDefault(m => m.Message.Uuid.ToGuid() == address.Slot);
        if (proto_message is null)
        {
            return;
        }

        if (resourceState == ProResourceState.Activated)
        {
            InvokeOnDispatcherAsync(() =>
            {
                if (_resources?.Messages is not { } messageSource)
                {
                    return;
                }

                // The lookup receives two predicates: one on ID equal to the slot, and one on Name
                // equal to the proto message's Title.
                var existingMessage = messageSource.FirstOrDefaultBy(m => m.ID == address.Slot,
                                                                     m => m.Name.Equals(proto_message.Message.Title));

                if (existingMessage is not null)
                {
                    // Token-change handling and _messages update events are turned off only while
                    // Deserialize copies the proto message into the existing message.
                    messageSource.IgnoreTokenChanges = true;
                    _messages.UpdateEventEnabled = false;
                    existingMessage.Deserialize(proto_message.Message);
                    _messages.UpdateEventEnabled = true;
                    messageSource.IgnoreTokenChanges = false;

                    // The check keeps _activeMessages free of duplicates. MessageTriggered still
                    // fires on a repeated activation.
                    if (!_activeMessages.Contains(existingMessage))
                    {
                        _activeMessages.Add(existingMessage);
                    }

                    MessageTriggered?.Invoke(existingMessage);
                }
            });
        }
        else if (resourceState == ProResourceState.Deactivated)
        {
            InvokeOnDispatcherAsync(() =>
            {
                if (_resources?.Messages is not { } messageSource)
                {
                    return;
                }

                var existingMessage = messageSource.FirstOrDefaultBy(m => m.ID == address.Slot,
                                                                     m => m.Name.Equals(proto_message.Message.Title));
                if (existingMessage is not null)
                {
                    // MessageCleared fires whenever the message is found in the source, whether or
                    // not it was in _activeMessages.
                    _activeMessages.Remove(existingMessage);
                    MessageCleared?.Invoke(existingMessage);
                }
            });
        }
    }

    private void OnPropsStateChanged(ResourceAddress address, ProResourceState resourceState)
    {
        if (resourceState == ProResourceState.Activated)
        {
            InvokeOnDispatcherAsync(() =>
            {
                // A prop is identified by the ID of the slide behind its SlideAction, compared
                // with ResourceID. A null SlideAction yields a null ID and never matches.
                var propCue = _resources.PropSource.FlatCollection
                                        .FirstOrDefault(a => (((SlideAction) a.SlideAction)?.Slide.ID) == address.ResourceID);

                // PropTriggered is published only when the prop enters _activeProps, so a repeated
                // activation publishes nothing.
                if (propCue is not null && !_activeProps.Contains(propCue))
                {
                    _activeProps.Add(propCue);
                    _applicationEventPublisher.Publish(new PropTriggered(propCue));
                }
            });
        }
        else if (resourceState == ProResourceState.Deactivated)
        {
            InvokeOnDispatcherAsync(() =>
            {
                var propCue = _resources.PropSource.FlatCollection
                                        .FirstOrDefault(a => (((SlideAction) a.SlideAction)?.Slide.ID) == address.ResourceID);

                // PropCleared is published only if the prop was active, so a deactivation without
                // a prior activation stays silent.
                if (propCue is not null && _activeProps.Contains(propCue))
                {
                    _activeProps.Remove(propCue);
                    _applicationEventPublisher.Publish(new PropCleared(propCue));
                }
            });
        }
    }
    #endregion

    #region Network Event Handlers

    #region Audio Inputs
    private void AudioInputStatusHandler(ProAudioInputStatus audioInputStatus)
    {
        if (audioInputStatus is null)
        {
            return;
        }

        // The device ID is looked up among audio inputs first. Video inputs are tried only when no
        // audio input matches, so a device found in both lists updates only its audio entry.
        if (_ssAPIOutput.AvailableAudioInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) is AudioInputDevice audioInput)
        {
            audioInput.UpdateLevels(audioInputStatus);
            return;
        }

        // Might be a mix of both audio and video
        if (_ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) is VideoInputDevice videoInput)
        {
            videoInput.UpdateLevels(audioInputStatus);
        }
    }
    #endregion

    #region Video Inputs
    private void VideoInputStatusHandler(ProVideoInputStatus videoInputStatus)
    {
        if (videoInputStatus is null)
        {
            return;
        }

        // Status for an unknown device ID is dropped, and the synchronization below then does not
        // run.
        if (_ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == videoInputStatus.DeviceID) is not VideoInputDevice videoInput)
        {
            return;
        }

        videoInput.UpdateStatus(videoInputStatus);

        // Runs after every status update for a known video input.
        SyncronizeInputsWithPhysicalDevices();
    }
    #endregion

    #region General

    #region Audio Input
    private void UpdateAudioInputHandler(AudioInputType audioInputAction)
    {
        // ElementAtOrDefault gives null for an out-of-range index, so an action pointing past the
        // input list does nothing.
        var audioInput = OutputConfiguration.AvailableAudioInputs.ElementAtOrDefault(audioInputAction.Index);
        if (audioInput is null)
        {
            return;
        }


        // The flag stays true while the mode and volume overrides are applied.
        // OnAudioInputsChanged is then called once, after the flag is cleared.
        _audioInputUpdating = true;

        if (audioInputAction.OverrideMode)
        {
            audioInput.SetBehaviorMode(audioInputAction.BehaviorMode);
        }

        if (audioInputAction.OverrideVolume)
        {
            // Volume is written to the master channel of the source's routing. Each override
            // applies only when its flag is set.
            audioInput.Source.Routing.MasterChannel.Level = audioInputAction.Volume;
        }

        _audioInputUpdating = false;

        OnAudioInputsChanged();
    }
    #endregion

    #region Display


    #region Opacity
    private void CloseDisplayButtonClicked(ProScreenType screenType)
    {
        // A screen type other than the three listed hides nothing.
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

    #endregion

    #endregion
    #endregion

    #region Helpers
    private void InvokeOnDispatcherAsync(Action action)
    {
        // Send is the highest dispatcher priority. Delegates queued at the same priority run in
        // the order they were queued, so two callbacks for the same resource are applied in
        // arrival order. The call does not wait for the delegate to run.
        _dispatcher.InvokeAsync(action, DispatcherPriority.Send, CancellationToken.None);
    }

    private void InvokeOnDispatcherAndWait(Action action)
    {
        try
        {
            // Blocks until the action has run on the dispatcher. A TaskCanceledException is
            // swallowed, so the caller cannot tell whether the action ran.
            _dispatcher.Invoke(action, DispatcherPriority.Send);
        }
        catch (TaskCanceledException)
        {
            // This happens if we aren't in the UI and getting input data!
        }
    }

    private T? InvokeOnDispatcherAndWait<T>(Func<T?> action)
    {
        try
        {
            // Returns the action's result, or default(T?) when the invocation is canceled.
            return _dispatcher.Invoke(action, DispatcherPriority.Send);
        }
        catch (TaskCanceledException)
        {
            // This happens if we aren't in the UI and getting input data!
            return default(T?);
        }
    }
    #endregion

    #region Legacy Code
    public void ShowOnScreenStats(bool showOnScreenStats) => ProCore.SetOnScreenStatsVisible(showOnScreenStats);

    /// <summary>
    /// The action is serialized before it is passed to the core for inspection.
    /// </summary>
    public void InspectAction(ActionBase action) => ProCore.InspectAction(action.Serialize());

    #region Layer 11 - CI
    /**
     * Play
     */
    public void PlayCI()
    {
        // A transport holding only a Play command is sent to the inspector layer.
        ControlTransport contlTrans = new()
        {
            Play = new ControlTransport.Types.PlayControlType()
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, contlTrans);
    }

    /**
     * Rate
     */
    public void UpdateCIPlayRate(double playRate)
    {
        // Only SetPlayRate is set, so the core receives a rate change without any other transport
        // command.
        ControlTransport.Types.SetPlayRateControlType zeder = new()
        {
            PlayRate = playRate
        };
        ControlTransport ctl = new ControlTransport()
        {
            SetPlayRate = zeder
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, ctl);
    }

    /**
     * Scale Mode
     */
    public void UpdateCIScaleMode(ScaleBehavior scaleBehavior, ScaleAlignment alignment)
    {
        // ToProtoScaleBehavior returns the proto mode and reports through its out parameter
        // whether blur applies. That flag is sent as IsBlurred together with the mode.
        ControlTransport.Types.SetScaleModeControlType zeder = new()
        {
            Alignment = alignment.ToProtoScaleAlignment(),
            Mode = scaleBehavior.ToProtoScaleBehavior(out var blur),
            IsBlurred = blur
        };
        ControlTransport ctl = new ControlTransport()
        {
            SetScaleMode = zeder
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, ctl);
    }

    /**
     * Flip Mode
     */
    public void UpdateCIFlipMode(bool flipHorizontally, bool flipVertically)
    {
        // Both axes are always sent, so passing false for one axis sets it unflipped rather than
        // leaving it unchanged.
        ControlTransport.Types.SetFlippedModeControlType zeder = new()
        {
            Horizontal = flipHorizontally,
            Vertical = flipVertically,
        };
        ControlTransport ctl = new ControlTransport()
        {
            SetFlippedMode = zeder
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, ctl);
    }

    /// <summary>
    /// Native Rotation (Used with camera native rotation detection)
    /// </summary>
    /// <param name="nativeRotation">The native rotation to apply</param>
    public void UpdateCINativeRotation(NativeRotation nativeRotation)
    {
        // The rotation is converted to its proto form and sent as the transport's SetRotation
        // field.
        ControlTransport.Types.SetNativeRotationControlType zeder = new ControlTransport.Types.SetNativeRotationControlType
        {
            Rotation = nativeRotation.ToProtoNativeRotationType()
        };

        ControlTransport ctl = new ControlTransport()
        {
            SetRotation = zeder
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, ctl);
    }

    /**
     * Premultiplied Alpha
     */
    public void UpdateCIPremultipliedAlpha(AlphaType alphaType)
    {
        // The alpha type is converted to its proto value and sent alone in a SetAlphaType
        // transport.
        var ctl = new ControlTransport
        {
            SetAlphaType = new ControlTransport.Types.SetAlphaTypeControlType
            {
                AlphaType = alphaType.ToProtoAlphaType()
            }
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, ctl);
    }

    /**
     * Video Input Audio Fade In/Out
     */
    public void UpdateCIAudioFades(bool shouldFadeIn, TimeSlice fadeIn, bool shouldFadeOut, TimeSlice fadeOut)
    {
        // Both durations are sent in seconds, whatever their ShouldFade flags say. For example, a
        // 1.5-second fade-in is sent as 1.5.
        var audioFade = new ControlTransport.Types.SetAudioFadeType
        {
            FadeInDuration = fadeIn.TotalSeconds,
            FadeOutDuration = fadeOut.TotalSeconds,
            ShouldFadeIn = shouldFadeIn,
            ShouldFadeOut = shouldFadeOut
        };

        ProCore.ControlTransport(ProLayerIndex.Inspector, new ControlTransport { SetAudioFade = audioFade });
    }

    /**
     * Audio properties (Levels, balance, etc.)
     */
    public void UpdateCIAudioProperties(AudioProperties audioProps)
    {
        // Solo is filled with one flag per input channel, in InputChannelSet order, next to the
        // serialized properties.
        var audioProperties = new ControlTransport.Types.SetAudioPropertiesType
        {
            AudioProperties = audioProps.Serialize(),
            Solo = { audioProps.InputChannelSet.Select(channel => channel.SoloActive) }
        };

        var control = new ControlTransport { SetAudioProperties = audioProperties };

        ProCore.ControlTransport(ProLayerIndex.Inspector, control);
    }
    #endregion

    #region Layer 11 - CI
    /**
     * Set In Point
     * @param the time of the in point
     */
    public void MarkCIInPoint(TimeSlice inPoint)
    {
        // The in point is sent as seconds in a MarkIn transport.
        var control = new ControlTransport { MarkIn = new ControlTransport.Types.MarkInPointControlType { Time = inPoint.TotalSeconds } };
        ProCore.ControlTransport(ProLayerIndex.Inspector, control);
    }

    /**
     * Set Out Point
     * @param the time of the out point
     */
    public void MarkCIOutPoint(TimeSlice outPoint)
    {
        var control = new ControlTransport { MarkOut = new ControlTransport.Types.MarkOutPointControlType { Time = outPoint.TotalSeconds } };
        // The out point is sent as seconds in a MarkOut transport, to the same inspector layer.
        ProCore.ControlTransport(ProLayerIndex.Inspector, control);
    }

    /**
     * Jump to time
     * @param time the time to jump to
     */
    public void GoToPosCI(TimeSlice time) => ProCore.ControlTransport(ProLayerIndex.Inspector, new ControlTransport
    {
        JumpToTime = new ControlTransport.Types.JumpToTimeControlType { Time = time.TotalSeconds }
    });

    /**
     * Scrub the layer's position to the given time
     * @param time the time to scrub to
     */
    public void ScrubCIPos(TimeSlice time) => ScrubToTime(ProLayerIndex.Inspector, time);

    /**
     * Intiate a scrub operation for a layer, usually so that reports are available for the progress of scrubbing
     * @param the start time of the scrub
     */
    public void BeginCIScrub(TimeSlice time) => BeginScrub(ProLayerIndex.Inspector, time);

    /**
     * Stop reporting progress for an active scrub operation
     */
    public void EndCIScrub(TimeSlice time) => EndScrub(ProLayerIndex.Inspector, time);
    #endregion

    /**
     * Clears the given layer
     */
    public void ClearCI() => ProCore.TriggerClearLayerAction(ProLayerIndex.Inspector, ProContentDestination.Global);
    #endregion
}
