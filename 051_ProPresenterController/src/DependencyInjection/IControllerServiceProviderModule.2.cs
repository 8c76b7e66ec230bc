/*
 * Declares a Jab service provider module for the controller layer. Its attributes register
 * networking, output, timeline, timecode, triggering and core manager services, and its static
 * factory methods build services that need hand-wired arguments. A singleton is created once per
 * container, while a transient runs its constructor or factory on every resolution. Several
 * factories read their collections from the static DataVault at resolution time instead of from
 * the container.
 */
using System.Collections.Concurrent;
using Jab;
using ProPresenter.Controller.AsyncTransferHandlers;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.ssAPI;
using ProPresenter.Controller.Repos;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.ssAPI.Devices;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.DependencyInjection
{
    // CoreManager is a singleton concrete registration, and ICoreManager, IInternalCoreManager and
    // the named IApplicationEventHandler are transient factories that return it, so all four
    // resolve to one instance. ssAPIOutput is likewise a singleton that the audio device and
    // transition factories read from.
    [ServiceProviderModule]
    [Singleton(typeof(IServerStateHandler), typeof(ServerStateHandler))]
    [Singleton(typeof(IAirCastConfiguration), typeof(AirCastConfiguration))]
    [Singleton(typeof(IReceiveService), typeof(ReceiveService))]
    [Singleton(typeof(ICommandSender), typeof(CommandSender))]
    [Singleton(typeof(INetworkLinkService), typeof(NetworkLinkService))]
    [Transient(typeof(ILinkRequestFactory), typeof(LinkRequestFactory))]
    [Singleton(typeof(INetworkEnvironment), typeof(NetworkEnvironment))]
    [Singleton(typeof(ssAPIOutput))]
    [Singleton(typeof(ICommunicationOutput), typeof(CommunicationOutput))]
    [Transient(typeof(IOutputService), typeof(OutputService))]
    [Singleton(typeof(ITimedPlaybackRepository), typeof(TimedPlaybackRepository))]
    [Singleton(typeof(ITimelineService), typeof(TimelineService))]
    [Transient(typeof(IPresentationHandlerOperationService), typeof(PresentationHandlerOperationService))]
    [Singleton(typeof(ITimecodeService), typeof(TimecodeService))]
    [Singleton(typeof(IResiPlugin), Factory = nameof(GetResiPlugin))]
    [Singleton(typeof(IResiController), typeof(ResiController))]
    [Singleton(typeof(ITimelineManager), typeof(TimelineManager))]
    [Transient(typeof(INetworkCommandFactory), Factory = nameof(GetNetworkCommandFactory))]
    [Singleton(typeof(INetworkCommandTrigger), typeof(NetworkCommandTrigger))]
    [Singleton(typeof(CoreManager))]
    [Transient(typeof(ICoreManager), Factory = nameof(GetCoreManager))]
    [Transient(typeof(IInternalCoreManager), Factory = nameof(GetCoreManager))]
    [Transient(typeof(IApplicationEventHandler), Factory = nameof(GetCoreManager), Name = CoreManagerApplicationEventHandler)]
    [Transient(typeof(ITransferHandlerFactory), typeof(TransferHandlerFactory))]
    [Transient(typeof(ITriggeringFactory), typeof(TriggerServiceFactory))]
    [Transient(typeof(INetworkTriggerDataTransferFactory), Factory = nameof(GetNetworkTriggerDataTransferFactory))]
    [Singleton(typeof(ISettingsDataToCoreSender), typeof(SettingsDataToCoreSender))]
    [Singleton(typeof(Pro.ssAPI.Devices.IClockSourceProvider), typeof(RenderClockSource.ClockSourceProvider))]
    [Singleton(typeof(RenderClockSource.IClockSourceService), typeof(RenderClockSource.ClockSourceService))]
    [Transient(typeof(IAPIv1Dependencies), typeof(APIv1Dependencies))]
    [Transient(typeof(IAudioOutputDeviceCollection), Factory = nameof(GetAudioOutputDeviceCollection))]
    [Transient(typeof(ITransitionDescriptionCollection), Factory = nameof(GetTransitionDescriptionCollection))]
    public interface IControllerServiceProviderModule
    {
        // Registration name for CoreManager's IApplicationEventHandler entry; the interpolated
        // nameof evaluates to the constant's own name, and a named lookup can use it to select
        // this registration.
        public const string CoreManagerApplicationEventHandler = $"{nameof(CoreManagerApplicationEventHandler)}";

        // Builds ResiPlugin from the resolved core instance, error prompt and app, with the flag
        // set to true; as a singleton factory, it runs once per container.
        public static IResiPlugin GetResiPlugin(IApp app, IErrorPrompt errorPrompt, IProCoreInstance proCore)
        {
            return new ResiPlugin(proCore, errorPrompt, app, true);
        }

        // Identity factory that hands the singleton CoreManager back under each interface
        // registered with it, so transient resolution of those interfaces never creates a second
        // manager.
        public static CoreManager GetCoreManager(CoreManager manager) => manager;

        // Transient, so each resolution reads the timers and stage presentation from DataVault
        // anew and pairs them with the output repository's stage screen arrangements.
        public static INetworkCommandFactory GetNetworkCommandFactory(IOutputRepository outputRepository)
        {
            return new NetworkCommandFactory(
                DataVault.TimerDocument.Timers,
                DataVault.StagePresentation,
                outputRepository.StageScreenArrangementCollection);
        }

        // Each resolution builds a new NetworkTriggerDataTransferFactory over the current
        // DataVault collections; only the audience looks come from a container service, the output
        // configuration.
        public static INetworkTriggerDataTransferFactory GetNetworkTriggerDataTransferFactory(
            IOutputConfiguration outputConfiguration)
        {
            return new NetworkTriggerDataTransferFactory(
                DataVault.ClearGroups,
                DataVault.LibraryCollection,
                DataVault.LibraryPlaylistCollection,
                DataVault.VisualPlaylistCollection,
                DataVault.AudioPlaylistCollection,
                DataVault.PropSource,
                DataVault.TimerDocument.Timers,
                DataVault.Messages,
                DataVault.MacroSource,
                outputConfiguration.AudienceLooks);
        }

        // Exposes the singleton output's audio outputs as IAudioOutputDeviceCollection; being
        // transient, each resolution reads the property again.
        public static AudioOutputDeviceCollection GetAudioOutputDeviceCollection(ssAPIOutput ssAPI) => ssAPI.AvailableAudioOutputs;

        // Same pattern for transitions: AllTransitionDescriptions is read from the singleton
        // output on every resolution.
        public static TransitionDescriptionCollection GetTransitionDescriptionCollection(ssAPIOutput ssAPI) => ssAPI.AllTransitionDescriptions;
    }
}
