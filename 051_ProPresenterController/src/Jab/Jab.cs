#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Pro.Common.Time;

namespace Jab
{
    /// <summary>Constructs a service provider.</summary>
    /// <typeparam name="T">Interface annotated as a service provider.</typeparam>
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal interface IServiceProvider<T>
    {
        /// <summary>Creates an instance of a service.</summary>
        /// <returns>Newly created service.</returns>
        public T GetService();
    }

    /// <summary>Constructs a named service provider.</summary>
    /// <typeparam name="T">Interface annotated as a service provider.</typeparam>
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal interface INamedServiceProvider<T>
    {
        /// <summary>Creates an instance of a service.</summary>
        /// <returns>Newly created service.</returns>
        public T GetService(string name);
    }
}

namespace ProPresenter.Controller
{
    public delegate void AudioClearedAction();

    public delegate void AudioTriggeredAction(DO.Cues.MediaCue audio, bool isPlaying);
    public delegate void BackgroundClearedAction();
    public delegate void ClearAllAction();

    public interface ISettingsDataToCoreSender : IDisposable
    {
        void SendSettingsToCore();
        void SendMultiTracksAccountToCore();
    }

    public interface ITimecodeService : System.ComponentModel.INotifyPropertyChanged
    {
        // State
        ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle ActiveSessionHandle { get; }
        TimedPlaybackStatus CurrentTimecodePlaybackStatus { get; }
        DO.Timecode.ITimecodeSettings? ActiveTimecodeSettings { get; }
        bool IsPolling { get; }
        bool IsMonitoring { get; }

        // Timecode Settings
        Task WaitForSettingsUpdateAsync();

        // Polling
        void StartTimecodePolling();
        void StopTimecodePolling();

        // Timecode Playback Sessions
        Task CreateTimecodePlaybackSessionAsync(IEnumerable<TimecodeItem> items);
        Task DestroyTimecodePlaybackSessionAsync();
        Task UpdateSessionSequenceItemsAsync(IEnumerable<TimecodeItem> items);

        // Timecode Capturing
        Task TimecodeCaptureStartAsync();
        Task TimecodeCaptureStopAsync();

        // Editor Actions
        Task UpdateTimecodeSettingsAsync(Pro.SerializationInterop.RVProtoData.TimedPlayback proto);
        Task Engage(bool engage);

        ProPresenter.DO.Slide.Links.TimecodeInformation GetTimecodeInformation();
        bool CanFollow(DO.Cues.IDocumentCue document);
    }

    public interface ITimelineManager
    {
        event Action<TimelineStatus> StatusUpdated;

        void EndScrub(TimeSlice time, DO.Cues.IDocumentCue documentCue);
        IReadOnlyList<DO.Cues.IDocumentCue> FindTimelineCues(Guid presentationId);
        Task<TimedPlaybackStatus> GetCurrentStatusAsync(DO.Cues.IDocumentCue document);
        (bool isPlaying, bool isRecording, TimeSlice time) GetInfo(DO.Cues.IDocumentCue cue);
        void JumpToTime(TimeSlice time, DO.Cues.IDocumentCue documentCue);
        void Pause(DO.Cues.IDocumentCue documentCue);
        void Play(DO.Cues.IDocumentCue documentCue, TimeSlice? initialTime = null);
        void Reset(DO.Cues.IDocumentCue documentCue);
        void StartRecording(DO.Cues.IDocumentCue documentCue);
        void StartScrub(TimeSlice time, DO.Cues.IDocumentCue documentCue);
        Task StopTheActiveRecordingAsync(DO.Cues.IDocumentCue except);
        void StopRecording(DO.Cues.IDocumentCue documentCue);
        Task<bool> TryRegisterTimelineAsync(DO.Cues.IDocumentCue cue);
    }

    public interface IInternalCoreManager : ICoreManager, System.ComponentModel.INotifyPropertyChanged
    {
        bool TriggerAudio<T>(DO.Cues.MediaCue audio, DO.Playlists.Playlist<T> playlist, TriggerSource triggerSource, Triggering.CueLocation cueLocation = Triggering.CueLocation.AudioBin) where T : DO.Cues.ProPresenterCue;
        bool TriggerBackground<T>(DO.Cues.MediaCue media, DO.Playlists.Playlist<T> playlist, TriggerSource triggerSource, Triggering.CueLocation cueLocation = Triggering.CueLocation.MediaBin) where T : DO.Cues.ProPresenterCue;
        void TriggerProp(DO.Props.IPropCue prop, TriggerSource triggerSource);
        void TriggerClearGroup(DO.ClearGroups.ClearGroup clearGroup, TriggerSource triggerSource);
        void TriggerSlide(DO.Arrangements.ArrangedCue slide, TriggerSource triggerSource, SlideTriggerOptions options = null);
        void ToggleProp(DO.Props.IPropCue prop, TriggerSource triggerSource);
        void TriggerTimerAction(Guid id, string name, DO.Actions.TimerActionType timerActionType, Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration protoConfiguration, TimeSlice incrementAmount, Pro.SerializationInterop.RVProtoData.NetworkIdentifier networkIdentifier = null, bool ignoreAnalytics = false);
        void TriggerTimerAction(DO.Timer.TimerData timer, DO.Actions.TimerActionType timerActionType, TriggerSource triggerSource, TimeSlice incrementAmount, bool ignoreAnalytics = false);
        void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, Pro.SerializationInterop.RVProtoData.TriggerOptions triggerOptions = null);
        void TriggerMessage(DO.Messages.Message message, TriggerSource triggerSource);
        void TriggerMacro(DO.Macros.ProPresenterMacro macro, TriggerSource triggerSource);
        void TriggerAudienceLook(DO.Looks.AudienceLook audienceLook, TriggerSource triggerSource);
        void TriggerStageAction(IEnumerable<Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics = false);
        void SendStageMessage(string message, TriggerSource triggerSource);
        void HideStageMessage(TriggerSource triggerSource);

        void TriggerNextSlide(TriggerSource triggerSource);
        void TriggerNextSlide(DO.OutputDestination destination, TriggerSource triggerSource);
        void TriggerPreviousSlide(TriggerSource triggerSource);
        void TriggerPreviousSlide(DO.OutputDestination destination, TriggerSource triggerSource);
        void TriggerNextBackground(DO.Playlists.VisualPlaylist playlist, TriggerSource triggerSource);
        void TriggerPreviousBackground(DO.Playlists.VisualPlaylist playlist, TriggerSource triggerSource);
        void TriggerNextAudio(DO.Playlists.AudioPlaylist playlist, TriggerSource triggerSource);
        void TriggerPreviousAudio(DO.Playlists.AudioPlaylist playlist, TriggerSource triggerSource);
    }

    public interface IPasteStrategy
    {
        DO.EditMode EditMode { get; set; }

        bool CanPasteElements();
        bool CanPasteSlides<I>(Func<I, IEnumerable<DO.Slide.Custom.Elements.SlideElementBase>> convert, Func<I, bool> isPasteable = null) where I : Pro.Common.Components.ICloneable<I>;
        IEnumerable<(DO.Slide.Custom.Elements.SlideElementBase, Pro.DO.Storage.RelativePath)> GetPastableItems();
        IEnumerable<I> PasteSlides<T, I>(T collection, int index, Func<I, bool> isPasteable = null) where T : Pro.Common.Components.ICutPasteCollection<I> where I : Pro.Common.Components.ICloneable<I>;
    }

    public interface IPresentationHandlerOperationService
    {
        IEnumerable<Pro.SerializationInterop.RVProtoData.API_v1_Presentation.Types.SlideGroup.Types.Slide> Serialize(IEnumerable<ProPresenter.DO.Cues.SlideCue> cues);
    }

    public interface IEditorService
    {
        [Obsolete("Use OutputRepository instead")]
        Outputs.ssAPIOutput OutputController { get; }
        DO.Repositories.IOutputRepository OutputRepository { get; }

        IPasteStrategy PasteStrategy { get; }

        Task DrawWebFillAsync(ProPresenter.DO.Slide.Custom.Elements.Fills.HTMLFill fill, Pro.Common.Mathematics.Vector2<double> size);
        void TriggerSlide(DO.Arrangements.ArrangedCue slide, bool overrideEnable, bool suppressGoToNext, bool liveEditRetrigger = false);
        DO.Slide.SlideBase GetCurrentOutputSlide(DO.OutputDestination destination);
        System.Guid? GetCurrentOutputPresentationId(DO.OutputDestination destination);
        void TriggerProp(ProPresenter.DO.Props.IPropCue prop);
        void AssignStageScreen(DO.OutputConfiguration.ScreenArrangementBase screen, DO.Cues.SlideCue slideCue);

        Task<System.Windows.Media.Imaging.BitmapSource> GetVisualMediaFullSizeThumbnailAsync(DO.Media.VisualMedia visualMedia, Pro.Common.Mathematics.Vector2<double> slideSize);
        Task<System.Windows.Media.Imaging.BitmapSource> GetLiveVideoMediaPreviewAsync(DO.Media.LiveVideoMedia liveVideoMedia, Pro.Common.Mathematics.Vector2<double> slideSize);
    }
}
