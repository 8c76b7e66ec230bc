/*
 * Mirrors callbacks from the rendering core about slide, look, stage layout, message and prop
 * state into controller state and application events. Each callback reads what it needs on the
 * calling thread, such as the trigger operation, handle and cue info, then hands the rest to
 * InvokeOnDispatcherAsync, so state such as ActiveSlides, _activeMessages and _activeProps changes
 * on the dispatcher thread. The audio and video status handlers update matching input devices
 * directly on the calling thread. The last part holds the dispatcher helpers and the content input
 * transport commands, each of which sends a ControlTransport with one command set.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.ssAPI;
using Pro.ssAPI.Devices;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DataVault;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenterCore.ProCore.Interop;

using AudioInputType = Pro.SerializationInterop.RVProtoData.Action.Types.AudioInputType;
using ControlTransport = Pro.SerializationInterop.RVProtoData.ControlTransport;
using ResourceAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress;
using TriggerHandle = ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle;


namespace ProPresenter.Controller
{
	public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
	{
		/// <summary>
		/// Handles a slide becoming active. An address with a non-empty Slot still publishes the
		/// trigger events but never changes the active slide or the playlist item.
		/// </summary>
		void OnPresentationSlideActivated(ResourceAddress address)
		{
			// Only the presentation and presentation-preview layers carry the slide cues handled
			// here; other layers return with no effect.
			if (address.Layer != ProLayerIndex.Presentation && address.Layer != ProLayerIndex.PresentationPreview)
				return;

			// Without an operation there is no handle or cue info to compare with, so the
			// activation is ignored.
			if (!address.Trigger.TryGetOperation(out var operation))
				return;

			var activatedHandle = operation.Handle;
			var info = operation.CueInfo;

			// Both the cue info type and the current slide type must match; a current slide that
			// is not an ArrangedCue produces no state change and no events.
			if (info is not SlideCueInfo slideInfo || slideInfo.OriginalCurrentSlide is not ArrangedCue activatedCue)
				return;

			// Capture before the lambda so the flag reflects this activation's intent.
			bool selectPlaylistItem = address.Slot == Guid.Empty && TakePendingPlaylistItem(activatedHandle);

			// Everything below runs later on the dispatcher thread. Because of the &&
			// short-circuit above, TakePendingPlaylistItem is consulted only for activations with
			// an empty Slot.
			InvokeOnDispatcherAsync(() =>
			{
				var destination = slideInfo.ContentDestination.ToDestination();

				//	If this is a live edit, we want to retrigger from build index 0
				//	so that the presentation text renders correctly
				if (slideInfo.LiveEditRetrigger)
				{
					activatedCue.BuildPosition = 0;
				}
				
				// Read on the dispatcher, so it reflects any earlier activation already processed
				// for this destination.
				var oldHandle = ActiveSlides.GetActiveHandle(slideInfo.ContentDestination);

				// Needs a different handle and an empty Slot. Re-triggering the handle that is
				// already active, such as the same slide activated twice in a row, skips the
				// updates but still publishes the events below.
				bool slideChanged = (oldHandle != activatedHandle && address.Slot == Guid.Empty);

				if (slideChanged)
				{
					// For a live edit the build index argument is 0, matching the BuildPosition
					// reset above; otherwise null is passed.
					UpdateActiveSlide(
						destination,
						slideInfo.OriginalDocumentCue,
						activatedCue,
						activatedHandle,
						slideInfo.LiveEditRetrigger ? 0 : null);
					UpdateSlideEnvironments(
						destination,
						activatedCue,
						slideInfo.OriginalDocumentCue as ProPresenterCue,
						slideInfo.LiveEditRetrigger);
					UpdateNextPresentations();

					// Published only after the three update calls, so ActivePresentationSlide and
					// NextPresentationSlide are read after they ran.
					_applicationEventPublisher.Publish(new SlidesUpdated(ActivePresentationSlide?.Source, NextPresentationSlide?.Source));

					// Set only when the slide changed and the pending check succeeded; a document
					// cue that is not a ProPresenterCue sets it to null.
					if (selectPlaylistItem)
					{
						ActivePlaylistItem = slideInfo.OriginalDocumentCue as ProPresenterCue;
					}
				}

				// Published for every accepted activation, including re-triggers of the already
				// active slide.
				_applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(
					destination,
					slideInfo.OriginalDocumentCue as ProPresenterCue,
					slideInfo.OriginalPlaylist,
					address.Layer,
					ProResourceState.Triggered));

				//	Existing public trigger event
				SlideTriggered?.Invoke(activatedCue, 0, destination);

				// The index is the cue's position in the active arrangement, or -1 when the
				// document cue, its action or its arrangement is null.
				_applicationEventPublisher.Publish(new SlideTriggered(
					activatedCue,
					destination,
					slideInfo.OriginalDocumentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.IndexOf(activatedCue) ?? -1));
			});
		}

		/// <summary>
		/// Routes incremental updates for a slide that is already active, by update type; any other
		/// update type is ignored.
		/// </summary>
		private void OnSlideUpdated(ResourceAddress address, ResourceUpdateInfo updateInfo)
		{
			switch (updateInfo.UpdateType)
			{
				case ProResourceUpdateType.SlideBuildIndex:
				{
					// The destination comes from the slide cue info, so a build index update
					// without it is dropped.
					if (!address.Trigger.TryGetOperation(out var operation)
						|| operation.CueInfo is not SlideCueInfo slideCueInfo)
						return;

					var destination = slideCueInfo.ContentDestination.ToDestination();

					// The update type decides which info subclass is expected, so this cast
					// depends on the two agreeing.
					int buildIndex = ((SlideBuildIndexUpdateInfo)updateInfo).BuildIndex;
					InvokeOnDispatcherAsync(() =>
					{
						UpdateActiveSlideBuildIndex(destination, buildIndex);

						_applicationEventPublisher.Publish(new SlideBuildIndexUpdated(destination, buildIndex));
					});
					break;
				}

				case ProResourceUpdateType.AutoAdvanced:
				{
					var autoAdvanceInfo = (AutoAdvancedUpdateInfo)updateInfo;
					// Stored per layer on the calling thread before the event is queued, converted
					// from seconds; a TimeRemaining of 4.5 becomes a 4.5-second slice.
					AutoAdvanceTimeRemaining[address.Layer] = TimeSlice.FromSeconds(autoAdvanceInfo.TimeRemaining);
					
					InvokeOnDispatcherAsync(() =>
					{
						_applicationEventPublisher.Publish(new SlideAutoAdvanceTimeUpdated(address, autoAdvanceInfo));
					});
					break;
				}
				
				case ProResourceUpdateType.SlideOnStageInfo:
				{
					// Stage-only slide info is forwarded unchanged as an event; no controller
					// state is touched.
					var slideOnStageInfo = (SlideOnStageOnlyUpdateInfo)updateInfo;
					InvokeOnDispatcherAsync(() =>
					{
						_applicationEventPublisher.Publish(new SlideOnStageUpdated(address, slideOnStageInfo));
					});
					break;
				}
			}
		}
		
		/// <summary>
		/// Clears the active slide for a destination, but only if the deactivated handle is still
		/// the one recorded there.
		/// </summary>
		void OnPresentationSlideDeactivated(ResourceAddress address)
		{
			if (address.Layer != ProLayerIndex.Presentation && address.Layer != ProLayerIndex.PresentationPreview)
				return;

			if (!address.Trigger.TryGetOperation(out var operation))
				return;

			var deactivatedHandle = operation.Handle;
			var cueInfo = operation.CueInfo;

			// Dropped for the layer before any dispatcher work, whether or not the slide state is
			// cleared below.
			AutoAdvanceTimeRemaining.TryRemove(address.Layer, out _);

			InvokeOnDispatcherAsync(() =>
			{
				if (cueInfo is SlideCueInfo slideCueInfo)
				{
					var currentHandle = ActiveSlides.GetActiveHandle(slideCueInfo.ContentDestination);
					
					// If a newer activation has already replaced the handle, or the address has a
					// Slot, nothing is cleared, so an older slide's deactivation never blanks the
					// slide that replaced it.
					if (currentHandle == deactivatedHandle && address.Slot == Guid.Empty)
					{
						var dest = slideCueInfo.ContentDestination.ToDestination();

						// Records TriggerHandle.Invalid as the destination's handle while passing
						// the current ActiveSlide as the cue.
						UpdateActiveSlide(
							dest,
							slideCueInfo.OriginalDocumentCue,
							ActiveSlide,
							TriggerHandle.Invalid,
							null);
						UpdateSlideEnvironments(dest, null, null, false);
						UpdateNextPresentations();

						//	Reset the slide to its start of its build path since it is no longer playing
						if (slideCueInfo.OriginalCurrentSlide != null)
						{
							slideCueInfo.OriginalCurrentSlide.BuildPosition = 0;
						}

						_applicationEventPublisher.Publish(new LibraryPlaylistActiveItemUpdated(
							dest,
							slideCueInfo.OriginalDocumentCue as ProPresenterCue,
							slideCueInfo.OriginalPlaylist,
							address.Layer,
							ProResourceState.Cleared));
					}
				}
			});
		}

		/// <summary>
		/// Only Triggered looks are applied; every other state returns without change.
		/// </summary>
		void OnLookStateChanged(ResourceAddress address, ProResourceState resourceState, ResourceUpdateInfo updateInfo)
		{
			if (resourceState == ProResourceState.Triggered)
			{
				//	Capture generation before crossing dispatcher boundary (workspace may change off-thread)
				int gen = OutputConfiguration.WorkspaceGeneration;
				
				InvokeOnDispatcherAsync(() =>
				{
					// A look that is already live is not reloaded.
					if (OutputConfiguration.LiveLook.Live.ID != address.ResourceID)
					{
						//	Suppress IsDirty/AutosaveDocument during deserialization
						_liveLook.UpdateEventEnabled = false;
						try
						{
							var lookUpdateInfo = updateInfo as AudienceLookUpdateInfo;

							// The core's look and its workspace generation are passed only when
							// the info is an AudienceLookUpdateInfo, otherwise null; the
							// generation captured before dispatch is always passed.
							// LiveLookChanged fires only when activation returns true.
							if (OutputConfiguration.ActivateLiveLookFromCore(
								    address.ResourceID,
								    lookUpdateInfo != null ? (lookUpdateInfo.Look, lookUpdateInfo.WorkspaceGeneration) : null,
								    gen))
							{
								//	Load from Core's serialized data
								LiveLookChanged?.Invoke(OutputConfiguration.LiveLook);
							}
						}
						finally
						{
							// Restored in finally so an exception during activation does not leave
							// live-look update events disabled.
							_liveLook.UpdateEventEnabled = true;
						}
					}
				});
			}
		}

		/// <summary>
		/// Finds the layout showing the stage slide and, on Triggered, assigns it to the stage
		/// screen whose ID is the address Slot; Cleared finds the layout but changes nothing.
		/// </summary>
		void OnStageSlideStateChanged(ResourceAddress address, ProResourceState resourceState)
		{
			switch (resourceState)
			{
				case ProResourceState.Triggered:
				case ProResourceState.Cleared:
				{
					if (!address.Trigger.TryGetOperation(out var operation))
						return;

					var screenID = address.Slot;
					var stageSlideID = address.ResourceID;

					Guid layoutID = Guid.Empty;

					// A missing stage document or proto yields an empty collection; the first
					// layout whose slide matches wins.
					foreach (var layout in operation.Environment.StageDocument?.StageDocProto?.Layouts ?? [])
					{
						if (layout.Slide.Uuid.ToGuid() == stageSlideID)
						{
							layoutID = layout.Uuid.ToGuid();
							break;
						}
					}

					// With no matching layout there is nothing to assign.
					if (layoutID.IsEmpty())
						return;
					
					if (resourceState == ProResourceState.Triggered)
					{
						InvokeOnDispatcherAsync(() =>
						{
							// Trigger suppression is held for the whole assignment and released
							// when the using block disposes it.
							using (_stageLayoutTriggerer.StartTriggerSupression())
							{
								// An unknown screen ID leaves the layout map unchanged.
								var screen = OutputConfiguration.StageArrangementScreens.FirstOrDefault(s => s.ID == screenID);

								if (screen != null)
								{
									var layout = StagePresentation.Layouts.First(l => l.ID == layoutID);
									OutputConfiguration.StageScreenLayoutMap.AssignScreen(screen, layout);
								}
							}
						});
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Keeps _activeMessages in step with the core; the address Slot is matched against the
		/// message UUIDs in the operation.
		/// </summary>
		void OnMessageStateChanged(ResourceAddress address, ProResourceState resourceState)
		{
			if (!address.Trigger.TryGetOperation(out var operation))
				return;

			// Without proto data for the slot, neither trigger nor clear is handled.
			var proto_message = operation.MessageInfo.FirstOrDefault(m => m.Message.Uuid.ToGuid() == address.Slot);

			if (proto_message == null)
				return;

			if (resourceState == ProResourceState.Triggered)
			{
				InvokeOnDispatcherAsync(() =>
				{
					// When _resources or its messages are null, the update is dropped.
					var messages = _resources?.Messages;

					if (messages == null)
						return;
					
					//	This will select the first message with matching ID or if that's not found, name
					var msg = messages.FirstOrDefaultBy(
						m => m.ID == address.Slot,
						m => m.Name.Equals(proto_message.Message.Title)
					);

					if (msg != null)
					{
						// Both flags bracket only Deserialize and are reset in the reverse order
						// of setting.
						messages.IgnoreTokenChanges = true;
					
						//	Suppress IsDirty/AutosaveDocument during deserialization
						_messages.UpdateEventEnabled = false;
						
						msg.Deserialize(proto_message.Message);

						_messages.UpdateEventEnabled = true;
						messages.IgnoreTokenChanges = false;
						
						// The Contains guard keeps a re-triggered message from being added twice,
						// while MessageTriggered still fires every time.
						if (!_activeMessages.Contains(msg))
						{
							_activeMessages.Add(msg);
						}
						
						MessageTriggered?.Invoke(msg);
					}
				});
			}
			else if (resourceState == ProResourceState.Cleared)
			{
				InvokeOnDispatcherAsync(() =>
				{
					var messages = _resources?.Messages;

					if (messages == null) 
						return;

					// Same lookup as the trigger path, ID first and then name, so the same local
					// message is found.
					var msg = messages.FirstOrDefaultBy(
						m => m.ID == address.Slot,
						m => m.Name.Equals(proto_message.Message.Title)
					);

					if (msg != null)
					{
						// MessageCleared fires whenever the message is found, even if it was not
						// in _activeMessages.
						_activeMessages.Remove(msg);
						
						MessageCleared?.Invoke(msg);
					}
				});
			}
		}

		/// <summary>
		/// Locates the prop whose slide action's slide ID equals the address ResourceID; a prop
		/// whose SlideAction is null is passed over by the null-conditional.
		/// </summary>
		void OnPropsStateChanged(ResourceAddress address, ProResourceState resourceState)
		{
			if (resourceState == ProResourceState.Triggered)
			{
				InvokeOnDispatcherAsync(() =>
				{
					var slide = _resources.PropSource.FlatCollection.FirstOrDefault(a =>
						((SlideAction)a.SlideAction)?.Slide.ID == address.ResourceID);

					// Events fire only on a real change: triggering an already active prop or
					// clearing an inactive one publishes nothing.
					if (slide != null && !_activeProps.Contains(slide))
					{
						_activeProps.Add(slide);
						
						_applicationEventPublisher.Publish(new PropTriggered(slide));
					}
				});
			}
			else if (resourceState == ProResourceState.Cleared)
			{
				InvokeOnDispatcherAsync(() =>
				{
					var slide = _resources.PropSource.FlatCollection.FirstOrDefault(a =>
						((SlideAction)a.SlideAction)?.Slide.ID == address.ResourceID);

					if (slide != null && _activeProps.Contains(slide))
					{
						_activeProps.Remove(slide);
						
						_applicationEventPublisher.Publish(new PropCleared(slide));
					}
				});
			}
		}

		/// <summary>
		/// Routes level updates by device ID, first to audio inputs and then to video inputs, which
		/// also accept audio levels; an unknown ID is ignored.
		/// </summary>
		private void AudioInputStatusHandler(ProAudioInputStatus audioInputStatus)
		{
			if (audioInputStatus == null)
				return;

			if (_ssAPIOutput.AvailableAudioInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) is AudioInputDevice audioDevice)
				audioDevice.UpdateLevels(audioInputStatus);
			else if (_ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == audioInputStatus.DeviceID) is VideoInputDevice videoDevice)
				videoDevice.UpdateLevels(audioInputStatus);
		}

		private void VideoInputStatusHandler(ProVideoInputStatus videoInputStatus)
		{
			if (videoInputStatus == null)
				return;

			// Only status for a known video input updates it and causes the resync.
			if (_ssAPIOutput.AvailableVideoInputs.FirstOrDefault(input => input.UUID == videoInputStatus.DeviceID) is VideoInputDevice videoDevice)
			{
				videoDevice.UpdateStatus(videoInputStatus);
				
				//	Resync any VES/NDI capability changes
				SyncronizeInputsWithPhysicalDevices();
			}
		}

		/// <summary>
		/// ElementAtOrDefault returns null for an index out of range, so such an action is ignored.
		/// </summary>
		private void UpdateAudioInputHandler(AudioInputType audioInputAction)
		{
			var input = OutputConfiguration.AvailableAudioInputs.ElementAtOrDefault(audioInputAction.Index);

			if (input == null)
				return;
			
			//	Suppress UpdateEvent and processplaylistitem while this is modifying live values
			_audioInputUpdating = true;

			//	Since there's no special place to distinguish whether the 0.0 means nothing or a value of 0 was marked, these cannot be nullable.  Provide a default.
			if (audioInputAction.OverrideMode)
			{
				input.SetBehaviorMode(audioInputAction.BehaviorMode);
			}
			// Each field applies only when its Override flag is set, so a Volume of 0.0 with
			// OverrideVolume false leaves the level untouched.
			if (audioInputAction.OverrideVolume)
			{
				input.Source.Routing.MasterChannel.Level = audioInputAction.Volume;
			}
			
			_audioInputUpdating = false;

			//	Notify the ssAPI that we changed these settings
			OnAudioInputsChanged();
		}

		/// <summary>
		/// Both hides audience and stage screens; any other screen type does nothing.
		/// </summary>
		private void CloseDisplayButtonClicked(ProScreenType screenType)
		{
			switch (screenType)
			{
				case ProScreenType.Output:
					HideAudienceScreens();
					break;
				case ProScreenType.Stage:
					HideStageScreens();
					break;
				case ProScreenType.Both:
					HideAudienceScreens();
					HideStageScreens();
					break;
			}
		}

		/// <summary>
		/// Fire-and-forget: schedules the action on the dispatcher without blocking the calling thread.
		/// Use for notifications and status updates where the thread doesn't need an answer.
		/// </summary>
		private void InvokeOnDispatcherAsync(Action action)
		{
			// Send is the highest dispatcher priority, so this work runs ahead of other pending
			// dispatcher operations; the returned operation is discarded.
			_dispatcher.InvokeAsync(action, DispatcherPriority.Send);
		}

		/// <summary>
		/// Synchronous: blocks the calling thread until the dispatcher executes the action.
		/// Only use when the calling thread needs the result before proceeding -
		/// prefer InvokeOnDispatcherAsync for everything else.
		/// </summary>
		private void InvokeOnDispatcherAndWait(Action action)
		{
			try
			{
				// When called on the dispatcher thread, Invoke at Send priority runs the action
				// inline instead of queueing it.
				_dispatcher.Invoke(action, DispatcherPriority.Send);
			}
			catch (TaskCanceledException) { /* dispatcher shut down during app exit */ }
		}

		private T? InvokeOnDispatcherAndWait<T>(Func<T> action)
		{
			try
			{
				// Returns default(T), such as null or 0, when the dispatcher has shut down, so a
				// default result may mean no result.
				return _dispatcher.Invoke(action, DispatcherPriority.Send);
			}
			catch (TaskCanceledException) { return default; /* dispatcher shut down during app exit */ }
		}

		public void ShowOnScreenStats(bool showOnScreenStats)
		{
			ProCore.SetOnScreenStatsVisible(showOnScreenStats);
		}

		public void InspectAction(ActionBase action)
		{
			// The core receives the serialized form of the action, not the object itself.
			ProCore.InspectAction(action.Serialize());
		}

		#region Control Transport

		public void PlayCI()
		{
			var contentInput = new ControlTransport
			{
				Play = new ControlTransport.Types.PlayControlType()
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, contentInput);

		}

		public void UpdateCIPlayRate(double playRate)
		{
			var setPlayRate = new ControlTransport.Types.SetPlayRateControlType
			{
				PlayRate = playRate
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetPlayRate = setPlayRate
			});
		}
		
		public void UpdateCIScaleMode(ScaleBehavior scaleBehavior, ScaleAlignment alignment)
		{
			// ToProtoScaleBehavior sets isBlurred through its out parameter; object initializers
			// assign in written order, so Mode is evaluated before IsBlurred reads the value.
			var setScaleMode = new ControlTransport.Types.SetScaleModeControlType()
			{
				Alignment = MediaHelper.ToProtoScaleAlignment(alignment),
				Mode = MediaHelper.ToProtoScaleBehavior(scaleBehavior, out bool isBlurred),
				IsBlurred = isBlurred
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetScaleMode = setScaleMode
			});
		}
		
		public void UpdateCIFlipMode(bool flipHorizontally, bool flipVertically)
		{
			var setFlipMode = new ControlTransport.Types.SetFlippedModeControlType
			{
				Horizontal = flipHorizontally,
				Vertical = flipVertically
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetFlippedMode = setFlipMode
			});
		}

		public void UpdateCINativeRotation(NativeRotation nativeRotation)
		{
			var setRotation = new ControlTransport.Types.SetNativeRotationControlType
			{
				Rotation = nativeRotation.ToProtoNativeRotationType()
			};

			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetRotation = setRotation
			});
		}
		
		public void UpdateCIPremultipliedAlpha(AlphaType alphaType)
		{
			ControlTransport controlTransport = new ControlTransport
			{
				SetAlphaType = new ControlTransport.Types.SetAlphaTypeControlType
				{
					AlphaType = alphaType.ToProtoAlphaType()
				}
			};

			ProCore.ControlTransport(ProLayerIndex.ContentInput, controlTransport);
		}
		
		public void UpdateCIAudioFades(bool shouldFadeIn, TimeSlice fadeIn, bool shouldFadeOut, TimeSlice fadeOut)
		{
			// Durations go to the core in seconds, so a 1.5-second fade-in is sent as 1.5; both
			// durations are sent even when the matching flag is false.
			var setAudioFade = new ControlTransport.Types.SetAudioFadeType()
			{
				FadeInDuration = fadeIn.TotalSeconds,
				FadeOutDuration = fadeOut.TotalSeconds,
				ShouldFadeIn = shouldFadeIn,
				ShouldFadeOut = shouldFadeOut
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetAudioFade = setAudioFade
			});
		}

		public void UpdateCIAudioProperties(AudioProperties audioProps)
		{
			// Solo receives one flag per input channel, in InputChannelSet order, alongside the
			// serialized audio properties.
			var setAudioProperties = new ControlTransport.Types.SetAudioPropertiesType()
			{
				AudioProperties = audioProps.Serialize(),
				Solo =
				{
					audioProps.InputChannelSet.Select(channel => channel.SoloActive)
				}
			};
            
			ProCore.ControlTransport(ProLayerIndex.ContentInput, new ControlTransport()
			{
				SetAudioProperties = setAudioProperties
			});
		}

		public void MarkCIInPoint(TimeSlice inPoint)
		{
			// The in point is sent in seconds, so a 90-second mark is sent as 90.0.
			ControlTransport controlTransport = new ControlTransport()
			{
				MarkIn = new ControlTransport.Types.MarkInPointControlType()
				{
					Time = inPoint.TotalSeconds
				}
			};
			
			ProCore.ControlTransport(ProLayerIndex.ContentInput, controlTransport);
		}

		public void MarkCIOutPoint(TimeSlice outPoint)
		{
			// Same seconds conversion as the in point, carried in the MarkOut command.
			ControlTransport controlTransport = new ControlTransport()
			{
				MarkOut = new ControlTransport.Types.MarkOutPointControlType()
				{
					Time = outPoint.TotalSeconds
				}
			};
			
			ProCore.ControlTransport(ProLayerIndex.ContentInput, controlTransport);
		}

		#endregion
	}
}
