/*
 * Declares a Jab service provider module whose attributes register the controller's services, each
 * as a singleton or a transient, mapped either to an implementation type or to a static factory
 * method in this interface. The container supplies each factory's parameters. A factory either
 * builds an object from statically imported DataVault members or returns an instance the container
 * already holds, exposed under another type. CoreManager is registered once as a singleton and
 * then handed out through GetCoreManager as ICoreManager, IInternalCoreManager and a named
 * IApplicationEventHandler, so all three resolve to that one instance. Many IAutomationOperations
 * implementations share one interface, so a consumer asking for all of them gets one of each.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using Jab;
using Pro.Common.FileSystem;
using ProPresenter.Controller.AsyncTransferHandlers;
using ProPresenter.Controller.Automation;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.RenderClockSource;
using ProPresenter.Controller.Repos;
using static ProPresenter.DO.DataVault;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using Pro.DO.Transitions;
using ProPresenterCore.ProCore.Interop;
using Pro.ssAPI.Devices;


namespace ProPresenter.Controller.DependencyInjection
{
	// A transient registration that uses a factory returning a singleton still yields the same
	// object on every resolve. Only the factory call is repeated. ICommunicationDeviceProvider,
	// for example, always resolves to the single CommunicationOutput.
	[ServiceProviderModule]
	[Singleton<IServerStateHandler, ServerStateHandler>]
	[Singleton<IAirCastConfiguration, AirCastConfiguration>]
	[Singleton<IReceiveService, ReceiveService>]
	[Singleton<ICommandSender, CommandSender>]
	[Singleton<INetworkLinkService, NetworkLinkService>]
	[Transient<ILinkRequestFactory, LinkRequestFactory>]
	[Singleton<INetworkEnvironment, NetworkEnvironment>]
	[Singleton<ssAPIOutput>]
	[Singleton<ICommunicationOutput, CommunicationOutput>]
	[Transient<ICommunicationDeviceProvider>(Factory = nameof(GetCommunicationDeviceProvider))]
	[Transient<IOutputService, OutputService>]
	[Singleton<ITimedPlaybackRepository, TimedPlaybackRepository>]
	[Singleton<ITimelineService, TimelineService>]
	[Transient<IPresentationHandlerOperationService, PresentationHandlerOperationService>]
	[Singleton<ITimecodeService, TimecodeService>]
	[Singleton<IResiPlugin>(Factory = nameof(GetResiPlugin))]
	[Singleton<IResiController, ResiController>]
	[Singleton<ITimelineManager, TimelineManager>]
	[Transient<INetworkCommandFactory>(Factory = nameof(GetNetworkCommandFactory))]
	[Singleton<INetworkCommandTrigger, NetworkCommandTrigger>]
	[Singleton<CoreManager>]
	[Transient<ICoreManager>(Factory = nameof(GetCoreManager))]
	[Transient<IInternalCoreManager>(Factory = nameof(GetCoreManager))]
	[Transient<IApplicationEventHandler>(Name = CoreManagerApplicationEventHandler, Factory = nameof(GetCoreManager))]
	[Transient<ITransferHandlerFactory, TransferHandlerFactory>]
	[Transient<ITriggeringFactory, TriggerServiceFactory>]
	[Transient<INetworkTriggerDataTransferFactory>(Factory = nameof(GetNetworkTriggerDataTransferFactory))]
	[Singleton<ISettingsDataToCoreSender, SettingsDataToCoreSender>]
	[Singleton<IClockSourceProvider, ClockSourceProvider>]
	[Singleton<IClockSourceService, ClockSourceService>]
	[Transient<IAPIv1Dependencies, APIv1Dependencies>]
	[Transient<IAudioOutputDeviceCollection>(Factory = nameof(GetAudioOutputDeviceCollection))]
	[Transient<ITransitionDescriptionCollection>(Factory = nameof(GetTransitionDescriptionCollection))]
	[Singleton<IAutomationNativeOperations, AutomationNativeOperations>]
	[Singleton<AutomationActionBuilder>]
	[Singleton<AutomationChanges>]
	[Singleton<AutomationMediaImporter>]
	[Singleton<AutomationResourceLookup>]
	[Singleton<AutomationScreens>]
	[Singleton<AutomationExportPaths>(Factory = nameof(GetAutomationExportPaths))]
	[Singleton<IAutomationOperations, ActionOperations>]
	[Singleton<IAutomationOperations, AudioConfigurationOperations>]
	[Singleton<IAutomationOperations, BinImportOperations>]
	[Singleton<IAutomationOperations, BinMoveOperations>]
	[Singleton<IAutomationOperations, BinOperations>]
	[Singleton<IAutomationOperations, CalendarOperations>]
	[Singleton<IAutomationOperations, CanvasQueryOperations>]
	[Singleton<IAutomationOperations, CanvasRemovalOperations>]
	[Singleton<IAutomationOperations, CommunicationOperations>]
	[Singleton<IAutomationOperations, MacroOperations>]
	[Singleton<IAutomationOperations, PlaylistMediaOperations>]
	[Singleton<IAutomationOperations, PresentationOperations>]
	[Singleton<IAutomationOperations, PresentationPanelOperations>]
	[Singleton<IAutomationOperations, ProContentOperations>]
	[Singleton<IAutomationOperations, PropOperations>]
	[Singleton<IAutomationOperations, ScreenArrangementOperations>]
	[Singleton<IAutomationOperations, ScreenCreationOperations>]
	[Singleton<IAutomationOperations, ScreenOutputOperations>]
	[Singleton<IAutomationOperations, ScreenPositionOperations>]
	[Singleton<IAutomationOperations, SettingsOperations>]
	[Singleton<IAutomationOperations, SlideCopyOperations>]
	[Singleton<IAutomationOperations, SlideCreationOperations>]
	[Singleton<IAutomationOperations, SlideStructureOperations>]
	[Singleton<IAutomationOperations, TextReplacementOperations>]
	[Singleton<IAutomationOperations, ThemeApplicationOperations>]
	[Singleton<IAutomationOperations, ThemeOperations>]
	[Singleton<global::ProPresenter.DO.Media.IMetadataLoader, global::ProPresenter.Controller.Media.CoreMetadataLoaderV2>]
	public interface IControllerServiceProviderModule
	{
		// The name under which CoreManager is registered as IApplicationEventHandler. Consumers
		// must request this exact name to receive it.
		public const string CoreManagerApplicationEventHandler = "CoreManagerApplicationEventHandler";

		// Builds the singleton export paths from the injected file system, the Downloads folder
		// and the user profile folder.
		public static AutomationExportPaths GetAutomationExportPaths(IFileSystem fileSystem)
		{
			string userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
			string? downloadsPath;
			try
			{
				// The known-folder lookup can throw, and this code treats a failure as if no path
				// were found.
				downloadsPath = KnownFolder.Downloads.GetPath();
			}
			catch (Exception)
			{
				// Any exception is swallowed here, and the null leads to the fallback below.
				downloadsPath = null;
			}
			// The fallback applies when the lookup threw or returned null. With a profile of
			// C:\Users\sample, Downloads becomes C:\Users\sample\Downloads.
			return new AutomationExportPaths(fileSystem,
				downloadsPath ?? Path.Combine(userProfile, "Downloads"),
				userProfile);
		}

		public static IResiPlugin GetResiPlugin(IApp app, IErrorPrompt errorPrompt, IProCoreInstance proCore)
		{
			// Because this is a singleton factory, it runs once per container, and every
			// IResiPlugin consumer shares the result.
			return new ResiPlugin(proCore, errorPrompt, app, true);
		}

		public static CoreManager GetCoreManager(CoreManager manager)
		{
			// An identity factory. It lets the single CoreManager be registered under several
			// interfaces and a name without creating further instances.
			return manager;
		}

		public static ICommunicationDeviceProvider GetCommunicationDeviceProvider(ICommunicationOutput communicationOutput)
		{
			// Returns the injected communication output object itself.
			return communicationOutput;
		}

		public static INetworkCommandFactory GetNetworkCommandFactory(IOutputRepository outputRepository)
		{
			// The timers, stage presentation and stage screen arrangements are read when this
			// factory runs. Being transient, the factory runs on every resolve and picks up the
			// current DataVault values.
			return new NetworkCommandFactory(
				TimerDocument.Timers,
				StagePresentation,
				outputRepository.StageScreenArrangementCollection);
		}

		public static INetworkTriggerDataTransferFactory GetNetworkTriggerDataTransferFactory(IOutputConfiguration outputConfiguration)
		{
			// Passes the DataVault collections and sources, plus the audience looks from the
			// injected output configuration, as they stand at resolve time. Each resolve builds a
			// new factory.
			return new NetworkTriggerDataTransferFactory(
				ClearGroups,
				LibraryCollection,
				LibraryPlaylistCollection,
				VisualPlaylistCollection,
				AudioPlaylistCollection,
				PropSource,
				TimerDocument.Timers,
				Messages,
				MacroSource,
				outputConfiguration.AudienceLooks);
		}

		public static AudioOutputDeviceCollection GetAudioOutputDeviceCollection(ssAPIOutput ssAPI)
		{
			// Reads the property from the ssAPIOutput singleton on each resolve, so callers get
			// whatever collection it holds at that moment.
			return ssAPI.AvailableAudioOutputs;
		}

		public static TransitionDescriptionCollection GetTransitionDescriptionCollection(ssAPIOutput ssAPI)
		{
			// Like the audio outputs above, this reads the transition descriptions from the shared
			// ssAPIOutput each time it is resolved.
			return ssAPI.AllTransitionDescriptions;
		}
	}
}
