/*
 * Describes the capture view model, which holds one sub view model each for disk, RTMP, HLS and
 * Resi. It reports live status such as state, stream and disk status, elapsed time, dropped frames
 * and bit rate. SelectScreenCommand picks the screen to capture from the audience and stage
 * arrangement collections. Other commands start and stop capture, change the destination and open
 * settings. StackChanged hands an undo stack to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;

namespace ProPresenter.UI.ViewModels
{
    public interface ICaptureVM : INotifyPropertyChanged
    {
        IDiskCaptureVM DiskVM { get; }
        IRtmpCaptureVM RtmpVM { get; }
        IHlsCaptureVM HlsVM { get; }
        IResiCaptureVM ResiVM { get; }

        State State { get; }
        SolidColorBrush StateColor { get; }
        StreamStatus StreamStatus { get; }
        string CaptureStreamStatusText { get; }
        string ResiStreamStatusText { get; }
        DiskStatus DiskStatus { get; }
        bool IsLive { get; }
        string CaptureTimeLapse { get; }
        int DroppedFrames { get; }
        double PercentDroppedFrames { get; }
        double BitRate { get; }
        Guid ScreenID { get; }
        string ScreenName { get; }
        AudienceScreenArrangementCollection AudienceScreens { get; }
        StageScreenArrangementCollection StageScreens { get; }
        
        DestinationType Destination { get; }
        IEnumerable<DestinationType> Destinations { get; }
        RelativePath CaptureFile { get; }
        string StartStopButtonLabel { get; }
        ResiStreamStatus ResiStreamStatus { get; }
        UploadHealth UploadHealth { get; }
        ErrorCode ErrorCodes { get; }

        bool SelectedScreenSupportsHdr { get; }
        string HdrCaptureWarningText { get; }
        bool ShowHdrCaptureWarning { get; }

        IEnumerable<Codec> StreamingCodecOptions { get; }
        Codec StreamingCodec { get; set; }

        ICommand<ScreenArrangementBase> SelectScreenCommand { get; }
        ICommand StartCaptureCommand { get; }
        ICommand StopCaptureCommand { get; }
        ICommand<CaptureShownSource> OpenCaptureSettingsCommand { get; }
        ICommand<DestinationType> ChangeDestinationCommand { get; }

        ICommand GotFocusCommand { get; }
        
        /// <summary>
        /// These are plain methods rather than commands, so they are called from code instead of
        /// being bound from a view.
        /// </summary>
        void CheckResumeCapture();
        void RemoveLastCaptureInfo();
        event Action<UndoStack> StackChanged;
    }
}
