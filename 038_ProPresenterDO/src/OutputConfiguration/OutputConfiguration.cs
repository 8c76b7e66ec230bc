/*
 * Holds the audience and stage screen arrangements, audience looks, live look, masks, audio and
 * video inputs, digital audio setup and capture settings, and keeps them in step with a merged
 * workspace document. The workspace path provider is given two callbacks.
 * TeardownDocumentSyncerAsync drops the current syncers and resets all data. SetupDocumentSyncer
 * creates a local syncer and an intrinsic workspace syncer, whose factory calls Bind to tie this
 * object to each merged document. Collection and data events are turned into WorkspaceChanged,
 * ConfigurationChanged and ScreensUpdated. A CoreStateImports tracker and a workspace generation
 * counter suppress or refuse live-look changes that come from native core state or from an earlier
 * workspace.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO;
using Pro.DO.Analytics.Events;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics.Events;
using TrackedEvents = ProPresenter.DO.Analytics.Events.TrackedEvents;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using IBus = Pro.Entity.IDigitalAudio.Types.IBus;
using ISetup = Pro.Entity.IDigitalAudio.Types.ISetup;
using ISettingsDocument = Pro.Entity.IRecording.Types.ISettingsDocument;
using ISettingsLocalDocument = Pro.Entity.IRecording.Types.ISettingsLocalDocument;
using IDocument = Pro.CoreApplication.Document.IDocument;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;

namespace ProPresenter.DO.OutputConfiguration
{
	[AsyncDisposable("_syncer", "_localSyncer", "_workspaceDisposables", "_changeDirectoryRegistration")]
	public partial class OutputConfiguration : ObservableObject,
		IOutputConfiguration,
		IDocumentProvider
	{
		/// <summary>
		/// Publishes ScreensUpdated after any screen collection change, and is also handed to the
		/// stage arrangements and the stage layout map.
		/// </summary>
		private readonly IApplicationEventPublisher _eventPublisher;

		/// <summary>
		/// Limit on audience and stage arrangements combined; for example 10 audience plus 6 stage
		/// arrangements reach 16, so CanAddMoreScreens turns false.
		/// </summary>
		public const int MAXIMUM_SCREEN_ARRANGMENT_COUNT = 16;

		public AudienceScreenArrangementCollection AudienceArrangementScreens { get; }

		public StageScreenArrangementCollection StageArrangementScreens { get; }

		/// <summary>
		/// Audience arrangements come first, then stage ones; conflict checks, device queries and
		/// Serialize all use this order.
		/// </summary>
		public IEnumerable<ScreenArrangementBase> ArrangementScreens
			=> AudienceArrangementScreens.Concat<ScreenArrangementBase>(StageArrangementScreens);

		public StageScreenLayoutMap StageScreenLayoutMap { get; }
		public IAudienceLookCollection AudienceLooks => _audienceLooks;
		public LiveAudienceLook LiveLook { get; }
		public IMaskCollection Masks { get; }

		/// <summary>
		/// Recomputed from the current arrangements on every read, so it always reflects the latest
		/// screens.
		/// </summary>
		public IEnumerable<HardwareScreenRectangleOptions> ConfiguredRectangles
			=> ScreenConfigHelper.GetConfiguredHardwareRectangles(ArrangementScreens);

		public IEnumerable<IDevice> Devices
			=> ScreenConfigHelper.GetDevices(ArrangementScreens);

		public IAudioInputCollection AvailableAudioInputs { get; }

		public Pro.DO.Audio.IAudioSetup DigitalAudioSettings { get; }
		public ICaptureSettingsDocument CaptureSettings { get; }

		/// <summary>
		/// Shared by both arrangement collections; remote document changes and PurgeWorkspaceData
		/// clear it.
		/// </summary>
		public UndoStack UndoStack { get; } = new UndoStack();

		/// <summary>
		/// Defaults to one second; Bind stores it in the document as a number of seconds.
		/// </summary>
		[ObservableProperty]
		private TimeSlice _audioInputTransitionTime = TimeSlice.FromSeconds (1.0);

		private readonly AudioInputDeviceCollection _audioInputDevices;
		private readonly VideoInputDeviceCollection _videoInputDevices;
		private readonly IApp _app;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly IUiScheduler _uiScheduler;
		private readonly IScreenArrangementFactory _screenArrangementFactory;
		private readonly AudienceLookCollection _audienceLooks;
		private readonly ILiveVideoInputCollection _availableLiveVideoInputs;
		private readonly ILocalDocumentSyncerFactory _localConfigSyncerFactory;
		/// <summary>
		/// Clears the main and mask undo stacks on workspace document changes; it is set in
		/// SetupDocumentSyncer and disposed through _workspaceDisposables.
		/// </summary>
		private IDisposable? _changeSubscription;
		private IDisposable? _localChangeSubcription;
		/// <summary>
		/// Tracker for the current local document; it is null when no local syncer is bound, which
		/// makes IsApplyingCoreState false.
		/// </summary>
		private CoreStateImports? _coreStateImports;
		private readonly ILocalization _localization;

		/// <summary>
		/// Null before SetupDocumentSyncer succeeds and again after teardown; GetDocument,
		/// DocumentId and ActivateLiveLookFromCore test it.
		/// </summary>
		private IEntityDocumentSyncer<IProPresenterWorkspaceDoc>? _syncer;
		private ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc>? _localSyncer;
		/// <summary>
		/// Optional; when it is absent, ActivateLiveLookFromCore never passes a reported look on to
		/// GoLive.
		/// </summary>
		private readonly IWorkspaceGenerationProvider? _coreWorkspace;
		/// <summary>
		/// Handle from the path provider's RegisterChange; it is listed in the class's
		/// AsyncDisposable attribute together with both syncers and the workspace disposables.
		/// </summary>
		private readonly IDisposable _changeDirectoryRegistration;

		/// <summary>
		/// Builds child binders for looks, masks, screens, video inputs, audio inputs and the stage
		/// layout map, then a parent binder holding the scalar and swap bindings. Both initialize
		/// directions run the child binders through the DoBeforeInitialize hooks. The child binders
		/// are disposed with the parent through one CompositeDisposable. Bind itself calls neither
		/// Initialize method; the caller picks the direction.
		/// </summary>
		public static ObjectBinder<OutputConfiguration, IMergedProPresenterWorkspace> Bind(
			IUiScheduler scheduler,
			IProPresenterDOFactoryProvider factoryProvider,
			ILocalization localization,
			OutputConfiguration left,
			IMergedProPresenterWorkspace right)
		{
			IEntityFactory entityFactory = factoryProvider.EntityFactory;

			// The looks binder gets the audience arrangements so that looks can be matched to the
			// screens that exist.
			var audienceLooksBinder = AudienceLookCollection.CreateBinder(
				scheduler,
				entityFactory,
				left.AudienceArrangementScreens,
				left._audienceLooks,
				right.AudienceLooks);

			var masksBinder = left.Masks.CreateBinder(
				scheduler,
				right.Masks);

			var screensBinder = ScreenArrangementCollections.CreateBinder(
				scheduler,
				entityFactory,
				factoryProvider.MergedEntityFactory,
				factoryProvider.ErrorReporter,
				left.AudienceArrangementScreens,
				left.StageArrangementScreens,
				left._screenArrangementFactory,
				right.Screens);

			var videoInputsBinder = left._availableLiveVideoInputs.Bind(
				scheduler,
				entityFactory,
				factoryProvider.MergedEntityFactory,
				left._audioInputDevices,
				left._videoInputDevices,
				right.VideoInputs);

			var audioInputsBinder = left.AvailableAudioInputs.Bind(
				scheduler,
				entityFactory,
				factoryProvider.MergedEntityFactory,
				left._audioInputDevices,
				left._videoInputDevices,
				right.AudioInputs);

			var stageLayoutMapBinder = StageScreenLayoutMap.CreateBinder(
				entityFactory,
				left.StageScreenLayoutMap,
				right.StageLayoutMappings);

			// The parent binder keeps this object as left and the merged workspace as right
			// throughout the chain below.
			var binder = new ObjectBinder<OutputConfiguration, IMergedProPresenterWorkspace>(left, right);

			// For AudioChannelCount, the right-to-left side goes through EffectiveBusCount: a
			// stored count of 0 keeps the setup's current bus count, and a stored 8 sets 8 buses.
			binder
				// Actual property bindings
				// AudioChannelCount — Bidirectional
				.Bind(
					l => l.DigitalAudioSettings.WhenPropertyChanges(nameof(Pro.DO.Audio.IAudioSetup.BusCount)),
					r => r.AudioChannelCount.WhenValueChanges
						.ObserveOn(scheduler.Scheduler),
					sideEffectLeftToRight: (l, r) => r.AudioChannelCount.Set((uint)l.DigitalAudioSettings.BusCount),
					sideEffectRightToLeft: (r, l) => l.DigitalAudioSettings.BusCount = EffectiveBusCount(l.DigitalAudioSettings, r.AudioChannelCount.Value)
				)
				// AudioInputTransitionTime — Bidirectional
				.Bind(
					l => l.WhenPropertyChanges(nameof(AudioInputTransitionTime)),
					r => r.AudioInputTransitionTime.WhenValueChanges,
					sideEffectLeftToRight: (l, r) => r.AudioInputTransitionTime.Set(l.AudioInputTransitionTime.TotalSeconds),
					sideEffectRightToLeft: (r, l) => l.AudioInputTransitionTime = TimeSlice.FromSeconds(r.AudioInputTransitionTime.Value)
				)
				// CaptureSettings — LEFT/RIGHT swap
				.Bind(
					l => l.WhenPropertyChanges(nameof(CaptureSettings)),
					r => r.RecordSettings.WhenValueChanges,
					sideEffectLeftToRight: (l, r) =>
					{
						// Each left-to-right pass builds a fresh merged record settings from new
						// settings and local documents, fills it from CaptureSettings, then sets
						// it on the document.
						IMergedRecordSettings merged = factoryProvider.MergedEntityFactory.CreateInstance(
							factoryProvider.EntityFactory.Create<ISettingsDocument>(),
							factoryProvider.EntityFactory.Create<ISettingsLocalDocument>());

						IReadOnlyObjectBinder mergedBinder = l.CaptureSettings.Bind(
							scheduler,
							entityFactory,
							factoryProvider.MergedEntityFactory,
							merged);

						// Registering the binder on the merged entity ties the binder's lifetime
						// to that entity.
						merged.RegisterLinkedDisposable(mergedBinder);
						mergedBinder.InitializeRightFromLeft();

						r.RecordSettings.Set(merged);
					},
					sideEffectRightToLeft: (r, l) =>
					{
						// A workspace without record settings has none to bind; the capture
						// settings are left as they are.
						if (r.RecordSettings.Value is null)
						{
							return;
						}

						// Binds CaptureSettings to the record settings already stored in the
						// document and loads the left side from them.
						IReadOnlyObjectBinder mergedBinder = l.CaptureSettings.Bind(
							scheduler,
							entityFactory,
							factoryProvider.MergedEntityFactory,
							r.RecordSettings.Value);

						r.RecordSettings.Value.RegisterLinkedDisposable(mergedBinder);
						mergedBinder.InitializeLeftFromRight();
					}
				)
				// DigitalAudioSettings — LEFT/RIGHT swap
				.Bind(
					l => l.WhenPropertyChanges(nameof(DigitalAudioSettings)),
					r => r.DigitalAudioSetup.WhenValueChanges,
					sideEffectLeftToRight: (l, r) =>
					{
						// A new setup entity is created, bound to DigitalAudioSettings, filled
						// from it, and only then set on the document.
						var setup = factoryProvider.EntityFactory.Create<ISetup>();

						IReadOnlyObjectBinder<Pro.DO.Audio.AudioSetup, ISetup> binder = l.DigitalAudioSettings.Bind(
							scheduler,
							entityFactory,
							setup);

						setup.RegisterLinkedDisposable(binder);
						binder.InitializeRightFromLeft();

						r.DigitalAudioSetup.Set(setup);
					},
					sideEffectRightToLeft: (r, l) =>
					{
						// The document's setup is used when present; otherwise one is built from
						// the current buses below.
						var localSetup = r.DigitalAudioSetup.Value;

						if (localSetup == null)
						{
							localSetup = factoryProvider.EntityFactory.Create<ISetup>();

							// The document carries no setup yet: build one from the current buses,
							// capped to the channel count the document holds.
							int busCount = Math.Min(EffectiveBusCount(l.DigitalAudioSettings, r.AudioChannelCount.Value), l.DigitalAudioSettings.BusCount);

							// Example: the document holds 0 channels and the setup has 4 buses, so
							// 4 buses are copied; 2 channels gives 2; 8 channels is capped to 4 by
							// Math.Min, so i stays below the setup's BusCount.
							for (int i = 0; i < busCount; ++i)
							{
								var bus = factoryProvider.EntityFactory.Create<IBus>();
								var mergedBus = Pro.DO.Audio.Bus.CreateBinder(l.DigitalAudioSettings.Buses[i], bus);
								mergedBus.InitializeRightFromLeft();

								bus.RegisterLinkedDisposable(mergedBus);
								localSetup.Buses.Add(bus);
							}

							// The built setup reaches the document through
							// StageDataModelCorrection, not through Set.
							r.DigitalAudioSetup.StageDataModelCorrection(localSetup);
						}

						IReadOnlyObjectBinder<Pro.DO.Audio.AudioSetup, ISetup> localBinder = l.DigitalAudioSettings.Bind(
							scheduler,
							entityFactory,
							localSetup);

						localSetup.RegisterLinkedDisposable(localBinder);
						// When the setup was just built, loading left from it returns the values
						// that were copied out of the left side.
						localBinder.InitializeLeftFromRight();
					}
				)
				// LiveLook — LEFT/RIGHT swap
				.Bind(
					l => l.WhenPropertyChanges(nameof(LiveLook)),
					r => r.LiveAudienceLook.WhenValueChanges,
					sideEffectLeftToRight: (l, r) =>
					{
						// A new look entity is bound to LiveLook, filled from it, and then set as
						// the document's live look.
						var look = factoryProvider.EntityFactory.Create<IProAudienceLook>();

						IReadOnlyObjectBinder<LiveAudienceLook, IProAudienceLook> binder = LiveAudienceLook.CreateBinder(
							scheduler,
							entityFactory,
							l.LiveLook,
							look);

						look.RegisterLinkedDisposable(binder);
						binder.InitializeRightFromLeft();

						r.LiveAudienceLook.Set(look);
					},
					sideEffectRightToLeft: (r, l) =>
					{
						// A missing or unstored live look is captured before it gets replaced below.
						bool restoredMissingLook = r.LiveAudienceLook.Value is null || IsUnstored(r.LiveAudienceLook.Value);
						// The look is read after restoredMissingLook has been computed, so the
						// flag describes the document's value before any replacement.
						var look = r.LiveAudienceLook.Value;

						if (look == null)
						{
							// An empty look is created and staged when the document has none, so
							// the binding always has a target.
							look = factoryProvider.EntityFactory.Create<IProAudienceLook>();
							r.LiveAudienceLook.StageDataModelCorrection(look);
						}

						IReadOnlyObjectBinder<LiveAudienceLook, IProAudienceLook> binder = LiveAudienceLook.CreateBinder(
							scheduler,
							entityFactory,
							l.LiveLook,
							look);

						look.RegisterLinkedDisposable(binder);
						// After loading, the live look's screen looks are reconciled against the
						// current audience screens, and an empty name falls back to the localized
						// default.
						binder.InitializeLeftFromRight();

						l.ReconcileAudienceLookScreenLooks();

						if (string.IsNullOrEmpty(l.LiveLook.Live.Name))
						{
							l.LiveLook.Live.Name = localization.Get("GLOBAL_DEFAULT");
						}

						// The uuid repair runs later on the UI scheduler; its Rx schedule handle
						// is registered on the look, so disposing the look cancels a repair that
						// has not yet run.
						look.RegisterLinkedDisposable(ScheduleLiveLookUuidRepair(scheduler, r, look, restoredMissingLook));
					}
				)
				// Initialize the child bindings together with this one
				.DoBeforeInitializeLeftFromRight(() =>
				{
					// Child binders load from the document in this fixed order: looks, masks,
					// screens, video inputs, audio inputs, stage layout map.
					audienceLooksBinder.InitializeLeftFromRight();
					masksBinder.InitializeLeftFromRight();
					screensBinder.InitializeLeftFromRight();
					videoInputsBinder.InitializeLeftFromRight();
					audioInputsBinder.InitializeLeftFromRight();
					stageLayoutMapBinder.InitializeLeftFromRight();
				})
				.DoBeforeInitializeRightFromLeft(() =>
				{
					// The same order applies when the document is filled from this object.
					audienceLooksBinder.InitializeRightFromLeft();
					masksBinder.InitializeRightFromLeft();
					screensBinder.InitializeRightFromLeft();
					videoInputsBinder.InitializeRightFromLeft();
					audioInputsBinder.InitializeRightFromLeft();
					stageLayoutMapBinder.InitializeRightFromLeft();
				})
				// Dispose sub-binders when this is disposed
				.RegisterChildDisposable(new System.Reactive.Disposables.CompositeDisposable
				{
					audienceLooksBinder,
					masksBinder,
					screensBinder,
					videoInputsBinder,
					audioInputsBinder,
					stageLayoutMapBinder
				});

			// The returned binder is not yet initialized in either direction.
			return binder;
		}

		// Uses the channel count stored in the document, or the setup's own bus count when none is stored.
		private static int EffectiveBusCount(Pro.DO.Audio.IAudioSetup audioSetup, uint audioChannelCount)
		{
			// Example: a channel count of 0 with a 4-bus setup gives 4; a channel count of 6 gives
			// 6 whatever the setup holds.
			return audioChannelCount != 0 ? (int)audioChannelCount : audioSetup.BusCount;
		}

		// A look with no uuid, no name, no original-look uuid, no transition duration and no screen looks
		// carries no stored snapshot.
		private static bool IsUnstored(IProAudienceLook look)
			=> look.Uuid.Value == Guid.Empty
				&& string.IsNullOrEmpty(look.Name.Value)
				&& IsEmpty(look.OriginalLookUuid.Value)
				&& look.TransitionDuration.Value == 0
				&& !look.ScreenLooks.Items.Any();

		/// <summary>
		/// Treats both a missing uuid and an empty one as having no uuid.
		/// </summary>
		private static bool IsEmpty(Guid? id) => id is null || id == Guid.Empty;

		// Repairs the live look's uuid on the UI scheduler, once the audience looks have been loaded.
		private static IDisposable ScheduleLiveLookUuidRepair(
			IUiScheduler scheduler,
			IMergedProPresenterWorkspace workspace,
			IProAudienceLook live,
			bool missing)
		{
			// The work runs once on the UI scheduler, so it sees the audience looks the document
			// holds at that moment rather than when the binding ran.
			return System.Reactive.Concurrency.Scheduler.Schedule(
				scheduler.Scheduler,
				() =>
				{
					Guid[] loadedLookIds = workspace.AudienceLooks.Items.Select(look => look.Uuid.Value).ToArray();
					Guid? captured = live.OriginalLookUuid.Value;

					if (missing && IsEmpty(captured))
					{
						// For a restored missing look with no original look uuid, the first loaded
						// look's id is used; FirstOrDefault yields Guid.Empty when no looks are
						// loaded.
						captured = loadedLookIds.FirstOrDefault();
					}

					// The look's uuid is written only when Repair returns a value; a null result
					// leaves it unchanged.
					if (LiveAudienceLookIdentity.Repair(live.Uuid.Value, captured, loadedLookIds.ToHashSet()) is Guid repairedLive)
					{
						live.Uuid.Set(repairedLive);
					}
				});
		}

		#region Construction

		/// <summary>
		/// Builds the collections in dependency order: screens first, then looks on top of the
		/// audience screens, then the live look on top of both. It then subscribes to change
		/// events, registers the directory callbacks, normalizes device assignments, checks
		/// conflicts and publishes startup analytics.
		/// </summary>
		public OutputConfiguration(
				IApplicationEventPublisher eventPublisher,
				VideoOutputDeviceCollection videoOutputDevices,
				AudioInputDeviceCollection audioInputDevices,
				VideoInputDeviceCollection videoInputDevices,
				IApp app,
				IProPresenterDOFactoryProvider factoryProvider,
				IUiScheduler uiScheduler,
				IFlagService flagService,
				IScreenArrangementFactory screenArrangementFactory,
				Pro.DO.Audio.IAudioSetup audioSetup,
				ILiveVideoInputCollection liveVideoInputs,
				IAudioInputCollection audioInputs,
				IMaskCollection masks,
				IPresentation stageScreenPresentation,
				ILocalDocumentSyncerFactory localConfigSyncerFactory,
				ILocalization localization,
				ICaptureSettingsDocument captureSettingsDocument,
				IWorkspacePathProvider workspacePathProvider,
				IWorkspaceGenerationProvider? coreWorkspace = null)
		{
			_coreWorkspace = coreWorkspace;
			_eventPublisher = eventPublisher;
			_app = app;
			_factoryProvider = factoryProvider;
			_uiScheduler = uiScheduler;
			_screenArrangementFactory = screenArrangementFactory;

			_audioInputDevices = audioInputDevices;
			_videoInputDevices = videoInputDevices;
			_localization = localization;

			Masks = masks;

			PhysicalDevice.TrackRenderEngineDevices(videoOutputDevices);

			// Both collections receive CanAddMoreScreens as a callback, so the combined limit is
			// checked against current counts each time it is asked.
			AudienceArrangementScreens = new(
				screenArrangementFactory,
				UndoStack,
				() => CanAddMoreScreens);

			StageArrangementScreens = new(
				eventPublisher,
				screenArrangementFactory,
				UndoStack,
				() => CanAddMoreScreens);

			_audienceLooks = new(AudienceArrangementScreens);

			// Must come after _audienceLooks, which it takes as an argument.
			LiveLook = new(LocalizedStrings.Get("GLOBAL_DEFAULT"), AudienceArrangementScreens, _audienceLooks);

			StageScreenLayoutMap = new(eventPublisher, StageArrangementScreens, stageScreenPresentation);

			DigitalAudioSettings = audioSetup;
			_availableLiveVideoInputs = liveVideoInputs;
			AvailableAudioInputs = audioInputs;
			_localConfigSyncerFactory = localConfigSyncerFactory;
			CaptureSettings = captureSettingsDocument;

			// Both collections share one handler, which tells audience changes apart by reference.
			AudienceArrangementScreens.CollectionModified += ScreenCollectionModified;
			StageArrangementScreens.CollectionModified += ScreenCollectionModified;
			Masks.CollectionModified += OnDataModified;
			AudienceLooks.CollectionModified += OnDataModified;
			LiveLook.Live.DataModified += LiveLook_DataModified;

			_availableLiveVideoInputs.CollectionModified += OnDataModified;
			StageScreenLayoutMap.DataModified += StageScreenLayoutMap_DataModified;

			// These events are internal when we're inside the settings window.
			// When we're outside the settings window, they represent user activities
			// to say, Save primary when workspace is modified
			DigitalAudioSettings.DataModified += OnDataModified;
			// Level changes raise WorkspaceChanged with Immediate set to true, while ordinary data
			// changes pass false.
			DigitalAudioSettings.LevelChanged += OnAudioLevelChanged;

			AvailableAudioInputs.CollectionModified += OnDataModified;
			CaptureSettings.DataModified += OnDataModified;

			// Subscribe to directory change events for proper cleanup/setup
			_changeDirectoryRegistration = workspacePathProvider.RegisterChange(
				async () => await TeardownDocumentSyncerAsync(),
				SetupDocumentSyncer
			);

			// Don't allow a link between two or more physical screenRectangles in the ConfiguredRectangles enumeration
			// by assigning two or more virutal screen rectangles to the same hardware screen rectangle or to the same adapter monitor combination.
			// This code allows for the most dynamic configuration of monitors
			// and will allow different configurations for different audience looks.
			NormalizeDeviceAssignment();
			// Conflicts are checked once here and again every time the video output device
			// collection changes.
			UpdateConflictingArrangements();

			videoOutputDevices.CollectionChanged += (_, _) => UpdateConflictingArrangements();

			// Startup analytics report the video input count and the bus count.
			TrackedEvents.VideoInputStartUpEvent.Publish((uint)_availableLiveVideoInputs.Count);
			AudioSettingsSdiNdiStateEvent.Publish((uint)DigitalAudioSettings.BusCount);

			// The audio input counts are reported in total and per behavior mode.
			TrackedEvents.AudioInputStartUpEvent.Publish(
				(uint)AvailableAudioInputs.Count(),
				(uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.On),
				(uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.Off),
				(uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.AutoOn),
				(uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.AutoOff)
			);

			// One event is published for each AutoOn input, carrying its linked video input count.
			AvailableAudioInputs
				.Where(i => i.BehaviorMode == BehaviorMode.AutoOn)
				.ForEach(i =>
				{
					TrackedEvents.AudioInputAutoOnStartupEvent.Publish((uint)i.LinkedVideoInputs.Count);
				});
		}

		#endregion Construction

		#region Document syncer lifecycle (sync element = config directory)

		// ReSharper disable once MemberCanBePrivate.Global
		// ReSharper disable once MemberCanBeInternal
		private async Task TeardownDocumentSyncerAsync()
		{
			// The generation is bumped first, so ActivateLiveLookFromCore calls that carry the old
			// generation are refused from this point on.
			Interlocked.Increment(ref _workspaceGeneration);

			// Snapshot fields so the teardown is safe even if SetupDocumentSyncer/Dispose race.
			IEntityDocumentSyncer<IProPresenterWorkspaceDoc>? syncer = _syncer;
			ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc>? localSyncer = _localSyncer;
			// The disposables collection holds the change subscriptions and the core state
			// subscription added by SetupDocumentSyncer.
			var workspaceDisposables = _workspaceDisposables;

			// Clear explicit workspace-scoped resources before awaiting document shutdown.
			_workspaceDisposables = DisposableCollection.Create();
			_syncer = null;
			_localSyncer = null;
			_changeSubscription = null;
			_localChangeSubcription = null;
			workspaceDisposables.Dispose();

			if (syncer is not null)
			{
				// The workspace syncer is disposed fully before the local one.
				await syncer.DisposeAsync();
			}

			if (localSyncer is not null)
			{
				await localSyncer.DisposeAsync();
			}

			// Data is reset only after both syncers have finished disposing.
			PurgeWorkspaceData();
		}

		private void SetupDocumentSyncer(string configurationPath)
		{
			// Anything left from an earlier workspace is disposed before new handles are created.
			_workspaceDisposables.Dispose();
			_workspaceDisposables = DisposableCollection.Create();

			// Collects every handle created so far, so a failure partway through can undo exactly
			// what was set up.
			var ownedDisposables = new List<IDisposable>();
			IDisposable coreStateSubscription;
			try
			{
				ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> localConfigSyncer = _localConfigSyncerFactory.CreateWorkspace();
				_localSyncer = localConfigSyncer;

				// Per-document CoreStateImports tracker, wired into the local syncer's CoreStateImportFinished.
				// Its subscription handle unsubscribes and retires the tracker when the workspace is torn down.
				var coreStateImports = new CoreStateImports(localConfigSyncer, _uiScheduler);
				// The tracker's Finished method keeps the applying state alive until the next UI
				// tick after the syncer reports an import finished.
				localConfigSyncer.CoreStateImportFinished += coreStateImports.Finished;
				coreStateSubscription = Disposable.Create(() =>
				{
					localConfigSyncer.CoreStateImportFinished -= coreStateImports.Finished;

					// The field is cleared only if it still points at this tracker, so a newer
					// workspace's tracker is not dropped.
					if (ReferenceEquals(_coreStateImports, coreStateImports))
					{
						_coreStateImports = null;
					}
				});
				ownedDisposables.Add(coreStateSubscription);
				_coreStateImports = coreStateImports;

				// For each workspace document, the factory merges it with the local document,
				// binds this object to the result, and ties the merged entity's lifetime to the
				// binder.
				_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IProPresenterWorkspaceDoc>(
					IntrinsicDocumentType.Workspace,
					doc =>
					{
						IMergedProPresenterWorkspace merged = _factoryProvider.MergedEntityFactory.CreateInstance(doc, localConfigSyncer.Document);

						ObjectBinder<OutputConfiguration, IMergedProPresenterWorkspace> binder = Bind(_uiScheduler, _factoryProvider, _localization, this, merged);
						binder.RegisterChildDisposable(new CompositeDisposable { merged });

						return binder;
					});

				// A change to the workspace document clears both the main and mask undo stacks
				// with an explanation entry.
				_changeSubscription = new CompositeDisposable(
					_syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler, RemoteChangeUndo.Explain("SETTINGS_SCREENS_PAGE_title")),
					_syncer.Document.ClearUndoStackWhenChangeHappened(Masks.UndoStack, _uiScheduler, RemoteChangeUndo.Explain("SETTINGS_SCREENS_PAGE_title"))
				);
				ownedDisposables.Add(_changeSubscription);

				// A change to the local document clears only the main undo stack.
				_localChangeSubcription = localConfigSyncer.Document.ClearUndoStackWhenChangeHappened(
					UndoStack,
					_uiScheduler,
					RemoteChangeUndo.Explain("SETTINGS_SCREENS_PAGE_title"));
				ownedDisposables.Add(_localChangeSubcription);
			}
			catch
			{
				// Partial setup is undone: handles are disposed, the syncers' async disposal runs
				// through ExecuteOrCrash on the UI scheduler, fields are nulled, and the exception
				// is rethrown with _workspaceDisposables left empty.
				ownedDisposables.ForEach(d => d.Dispose());

				if (_syncer is not null)
				{
					_syncer.DisposeAsync().ExecuteOrCrash(_uiScheduler);
				}

				if (_localSyncer is not null)
				{
					_localSyncer.DisposeAsync().ExecuteOrCrash(_uiScheduler);
				}

				_syncer = null;
				_localSyncer = null;
				_changeSubscription = null;
				_localChangeSubcription = null;
				throw;
			}

			// Only a complete setup stores the three handles, which the next teardown or setup
			// disposes.
			_workspaceDisposables = DisposableCollection.Create(_changeSubscription, _localChangeSubcription, coreStateSubscription);
		}

		/// <summary>
		/// Resets the screens, looks, masks, capture settings and undo stacks to their default state
		/// once the outgoing workspace syncer has been disposed.
		/// </summary>
		private void PurgeWorkspaceData()
		{
			// The resets run inside ignore contexts so they record no undo entries, and both
			// stacks are emptied afterwards.
			using (UndoStack.StartIgnoreContext())
			using (Masks.UndoStack.StartIgnoreContext())
			{
				StageArrangementScreens.Clear();
				AudienceArrangementScreens.Clear();

				CaptureSettings.Reset();
				_audienceLooks.RemoveAll();

				LiveLook.LoadDefaults(LocalizedStrings.Get("GLOBAL_DEFAULT"));

				Masks.Clear();

				UndoStack.Clear();
				Masks.UndoStack.Clear();

				// Raised because clearing the arrangements changes the devices they refer to.
				OnPropertyChanged(nameof(Devices));
			}
		}

		#endregion Document syncer lifecycle (sync element = config directory)

		#region Screen device assignment normalization

		/// <summary>
		/// Example: three rectangles whose devices share DeviceID "X" but are separate instances A,
		/// B and C all end up holding A. Rectangles with no device form one group under a null key
		/// and keep a null device.
		/// </summary>
		private void NormalizeDeviceAssignment()
		{
			// Group rectangles by OutputDevice.DeviceID.
			var groupedRects = ConfiguredRectangles
				.GroupBy(s => s.OutputDevice?.DeviceID)
				.ToArray();

			foreach (IGrouping<string?, HardwareScreenRectangleOptions> grp in groupedRects)
			{
				HardwareScreenRectangleOptions[] items = grp.ToArray();

				// Pick the OutputDevice instance of the group's first rect.
				IDevice device = items[0].OutputDevice;

				// Rebind every rectangle in the group to that exact instance, even if they were already equal
				items.ForEach(r => r.OutputDevice = device);
			}
		}

		#endregion Screen device assignment normalization

		/// <summary>
		/// Audience changes first reconcile look screen entries. Every change then rechecks
		/// conflicts, notifies CanAddMoreScreens, raises data and config events and publishes
		/// ScreensUpdated.
		/// </summary>
		private void ScreenCollectionModified(ScreenArrangementCollectionBase screenCollection)
		{
			if (ReferenceEquals(screenCollection, AudienceArrangementScreens))
			{
				ReconcileAudienceLookScreenLooks();
			}

			UpdateConflictingArrangements();

			OnPropertyChanged(nameof(CanAddMoreScreens));
			OnConfigChanged();
			_eventPublisher.Publish(new ScreensUpdated());
		}

		/// <summary>
		/// Audience screen ids as of the last reconcile; removed ids are found by comparing against
		/// it.
		/// </summary>
		private HashSet<Guid> _seenAudienceScreenIds = new HashSet<Guid>();

		private void ReconcileAudienceLookScreenLooks()
		{
			var currentScreenIds = AudienceArrangementScreens.Select(s => s.ID).ToHashSet();
			// Example: seen {A, B, C} and current {A, C} give removed {B}; the current set then
			// becomes the new baseline.
			var removedScreenIds = _seenAudienceScreenIds.Except(currentScreenIds).ToHashSet();
			_seenAudienceScreenIds = currentScreenIds;

			var removedLooks = new List<(ScreenLookCollection looks, ScreenLook screenLook, int index)>();

			// Entries are captured for undo only while recording, outside document
			// synchronization, and when some screen was removed.
			if (UndoStack.IsRecording && !AudienceArrangementScreens.IsSynchronizing && removedScreenIds.Count > 0)
			{
				// Capture every look's ScreenLooks entry whose screen is being removed, with its index, so that
				// undo can restore it in place.
				foreach (AudienceLook look in _audienceLooks.Prepend(LiveLook.Live))
				{
					removedLooks.AddRange(look.ScreenLooks
						.Select((screenLook, index) => (look.ScreenLooks, screenLook, index))
						.Where(item => item.screenLook.ScreenId is Guid screenId && removedScreenIds.Contains(screenId)));
				}
			}

			// The live look is reconciled even during synchronization, while the stored looks are
			// reconciled only outside it.
			LiveLook.Live.ReconcileScreenLooks();

			if (AudienceArrangementScreens.IsSynchronizing)
			{
				return;
			}

			_audienceLooks.ForEach(look => look.ReconcileScreenLooks(removedScreenIds));

			if (removedLooks.Count > 0)
			{
				// The first action restores each captured entry: it removes any entry for the same
				// screen, then reinserts the captured one. The second action does nothing.
				UndoStack.Commit(() =>
				{
					foreach (var item in removedLooks)
					{
						item.looks.Where(look => look.ScreenId == item.screenLook.ScreenId).ToArray().ForEach(item.looks.RemoveScreenLook);
						// The index is clamped; an entry captured at index 3 in a list that now
						// holds 2 entries is inserted at 2, the end.
						item.looks.InsertScreenLook(Math.Min(item.index, item.looks.Count), item.screenLook);
					}
				}, () => { });
			}
		}

		/// <summary>
		/// Each arrangement is checked against the screens of every other arrangement, audience and
		/// stage together, and then Devices is notified.
		/// </summary>
		private void UpdateConflictingArrangements()
		{
			ScreenArrangementBase[] arrangements = ArrangementScreens.ToArray();

			foreach (ScreenArrangementBase arrangement in arrangements)
			{
				Screen[] otherScreens = arrangements
					.Except([arrangement])
					.SelectMany(other => other.Screens)
					.ToArray();

				arrangement.CheckForConflicts(otherScreens);
			}

			OnPropertyChanged(nameof(Devices));
		}

		/// <summary>
		/// Saves nothing directly; it only raises a non-immediate WorkspaceChanged for listeners.
		/// </summary>
		public void Save()
		{
			OnDataModified();
		}

		// ReSharper disable once MemberCanBePrivate.Global
		// ReSharper disable once MemberCanBeInternal
		private void OnConfigChanged()
		{
			OnDataModified();
			ConfigurationChanged?.Invoke();
		}

		private void OnDataModified()
		{
			WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(Immediate: false));
		}

		private void OnAudioLevelChanged()
		{
			WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(Immediate: true));
		}

		private void LiveLook_DataModified()
		{
			// Skip WorkspaceChanged while native core state is being applied.
			if (IsApplyingCoreState)
			{
				return;
			}

			WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(Immediate: false, LiveLookChanged: true));
		}

		private void StageScreenLayoutMap_DataModified()
		{
			// The stage map change is suppressed only when a core state import and a document
			// apply are both in progress.
			if (IsApplyingCoreState && StageScreenLayoutMap.IsApplyingDocument)
			{
				return;
			}

			OnDataModified();
			StageScreenLayoutMapEdited?.Invoke();
		}

		// True while the current CoreStateImports tracker reports an import in progress or a pending
		// deferred clear. False when no per-document syncer is bound.
		private bool IsApplyingCoreState
		{
			get
			{
				// The field is read once so the null check and the read use the same tracker even
				// if teardown clears it.
				var imports = _coreStateImports;
				return imports?.AreApplying ?? false;
			}
		}

		public event Action? ConfigurationChanged;

		public event Action<WorkspaceChangedArgs>? WorkspaceChanged;
		public event Action? StageScreenLayoutMapEdited;

		private DisposableCollection _workspaceDisposables = DisposableCollection.Create();

		/// <summary>
		/// Incremented only on teardown and read through Volatile, so a generation captured earlier
		/// can be compared against it.
		/// </summary>
		private int _workspaceGeneration;

		public int WorkspaceGeneration => Volatile.Read(in _workspaceGeneration);

		/// <summary>
		/// Calls carrying a stale generation return false without touching the live look. The Begin
		/// and End calls mark the GoLive run as a core state import.
		/// </summary>
		public bool ActivateLiveLookFromCore(Guid lookId, (ProAudienceLook Documented, ulong Generation)? reported, int workspaceGeneration)
		{
			if (workspaceGeneration != WorkspaceGeneration)
			{
				return false;
			}

			// The reported look is used only when a syncer is bound, the core workspace is ready
			// and the generations match. For example, reported 5 against core 5 passes the look
			// on, while reported 4, or no report at all, passes null.
			bool reportAllowed = _syncer is not null
				&& _coreWorkspace is { IsReady: true } coreWorkspace
				&& coreWorkspace.Generation == reported?.Generation;

			CoreStateImports? imports = _coreStateImports;
			imports?.Begin();

			try
			{
				return LiveLook.GoLive(lookId, reportAllowed ? reported?.Documented : null);
			}
			finally
			{
				imports?.End();
			}
		}

		// Tracks native core state imports for one local workspace document. End() releases its hold on the
		// next UI scheduler tick, so handlers raised right after an import still see it as applying.
		private sealed class CoreStateImports(
			ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> syncer,
			IUiScheduler uiScheduler)
		{
			private readonly ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> _syncer = syncer;
			private readonly IUiScheduler _uiScheduler = uiScheduler;

			private int _pendingHops;

			/// <summary>
			/// Applying lasts while the syncer imports, plus one UI tick after each End.
			/// </summary>
			public bool AreApplying => _syncer.IsImportingCoreState || Volatile.Read(ref _pendingHops) > 0;

			/// <summary>
			/// A Begin then End pair holds the applying state until the next UI tick.
			/// </summary>
			public void Finished()
			{
				Begin();
				End();
			}

			public void Begin()
			{
				Interlocked.Increment(ref _pendingHops);
			}

			/// <summary>
			/// The decrement is scheduled rather than done at once, so handlers raised
			/// synchronously after the import still see AreApplying as true.
			/// </summary>
			public void End()
			{
				// Deferred decrement on the UI scheduler.
				Scheduler.Schedule(_uiScheduler.Scheduler, () => Interlocked.Decrement(ref _pendingHops));
			}
		}

		#region Queries

		/// <summary>
		/// Strict less-than: 15 existing arrangements allow one more, 16 allow none.
		/// </summary>
		public bool CanAddMoreScreens =>
			StageArrangementScreens.Count + AudienceArrangementScreens.Count <
			MAXIMUM_SCREEN_ARRANGMENT_COUNT;

		#endregion Queries

		#region Serialization

		/// <summary>
		/// Builds the output from the in-memory state alone, with no need for a bound syncer;
		/// screens are written audience first, then stage.
		/// </summary>
		public ProPresenterWorkspace Serialize()
		{
			var output = new ProPresenterWorkspace();

			output.ProScreens.AddRange(ArrangementScreens.Select(s => s.Serialize()));
			output.AudienceLooks.AddRange(_audienceLooks.Serialize());
			output.LiveAudienceLook = LiveLook.Serialize();
			output.Masks.AddRange(Masks.Serialize());
			output.VideoInputs.AddRange(_availableLiveVideoInputs.Select(i => i.Serialize()));
			output.StageLayoutMappings.AddRange(StageScreenLayoutMap.Serialize());
			output.AudioInputs.AddRange(AvailableAudioInputs.Select(i => i.Serialize()));
			output.DigitalAudioSetup = DigitalAudioSettings.Serialize();
			output.RecordSettings = CaptureSettings.Serialize();
			output.AudioInputTransitionTime = AudioInputTransitionTime.TotalSeconds;

			return output;
		}

		#endregion Serialization

		#region Document Lifecycle

		/// <summary>
		/// Returns null when no workspace syncer is bound; otherwise it returns a full snapshot
		/// tagged with the syncer's id.
		/// </summary>
		public IDocument? GetDocument()
		{
			if (_syncer is null)
			{
				return null;
			}

			return new WorkspaceDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
		}

		/// <summary>
		/// Guid.Empty whenever no syncer is bound, for example during teardown or after a failed
		/// setup.
		/// </summary>
		public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

		#endregion Document Lifecycle
	}
}
