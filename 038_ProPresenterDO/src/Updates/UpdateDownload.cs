/*
 * Downloads one release's installer to the downloads folder as soon as it is constructed, and
 * exposes progress and outcome as change-notifying properties. WebClient callbacks are passed
 * through the dispatcher, so property changes and the DownloadComplete event are raised on that
 * dispatcher's thread. On completion, success sets IsDownloaded and an error or cancellation sets
 * DownloadFailed. Only a successful download lets RunUpdateInstaller launch the file.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Threading;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Utility;

using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates
{
  public class UpdateDownload : NotifyPropertyChangedBase
  {
    private readonly Dispatcher _dispatcher;
    
    private readonly BuildInformation _release;
    private readonly string _localUpdateFilename;
    private WebClient _downloadClient;
    
    private bool _isDownloaded;
    public bool IsDownloaded
    {
      get => _isDownloaded;
      private set => SetValue( ref _isDownloaded, value );
    }

    private bool _downloadFailed;
    public bool DownloadFailed
    {
      get => _downloadFailed;
      private set => SetValue( ref _downloadFailed, value );
    }

    private double _downloadProgress;
    public double DownloadProgress
    {
      get => _downloadProgress;
      private set => SetValue( ref _downloadProgress, value );
    }

    private long _receivedBytes;
    public long ReceivedBytes
    {
      get => _receivedBytes;
      private set => SetValue( ref _receivedBytes, value );
    }

    private long _totalBytesToReceive;
    public long TotalBytesToReceive
    {
      get => _totalBytesToReceive;
      private set => SetValue( ref _totalBytesToReceive, value );
    }

    public event Action<UpdateDownload> DownloadComplete;

    internal UpdateDownload( Dispatcher dispatcher, BuildInformation release )
    {
      _dispatcher = dispatcher;
      _release = release;
      // The file is named after the build number, so build 1234 saves as 1234.exe, and two
      // downloads of the same build write to the same path.
      _localUpdateFilename = Path.Combine( CommonPaths.Downloads, $"{release.BuildNumber}.exe" );
      StartDownload();
    }
    
    private void StartDownload()
    {
      _downloadClient = new WebClient();
      _downloadClient.DownloadProgressChanged += ( s, e ) =>
      {
        _dispatcher.InvokeAsync( () =>
        {
          ReceivedBytes = e.BytesReceived;
          TotalBytesToReceive = e.TotalBytesToReceive;
          // ProgressPercentage runs from 0 to 100 and is scaled to a 0 to 1 fraction, so 45
          // becomes 0.45.
          DownloadProgress = e.ProgressPercentage / 100.0;
        } );
      };
      _downloadClient.DownloadFileCompleted += ( s, e ) =>
      {
        _dispatcher.InvokeAsync( () =>
        {
          if ( e.Error is null )
          {
            IsDownloaded = true;
          }
          else
          {
            // Cancellation is only told apart from a failure when Error is set; it is logged at
            // info level rather than as an error, but both still end with DownloadFailed set.
            if ( !e.Cancelled )
            {
              Log.Error( e.Error );
              Log.Error( "Failed to download update" );
            }
            else
            {
              Log.Info( "Update download was canceled" );
            }
            DownloadFailed = true;
          }
          // Progress is forced to 1 on success and on failure alike, so here it means finished
          // rather than fully received.
          DownloadProgress = 1;
          // The client is disposed and cleared before the event is raised, so a later
          // CancelDownlad call finds nothing to cancel and does nothing.
          _downloadClient.Dispose();
          _downloadClient = null;
          DownloadComplete?.Invoke( this );
        } );
      };
      _downloadClient.DownloadFileAsync( new Uri( _release.DownloadUrl ), _localUpdateFilename );
    }

    public void RunUpdateInstaller()
    {
      if ( !IsDownloaded )
        throw new InvalidOperationException( "Unable to run update installer before the download is finished" );

      ProcessHelper.StartProcess( _localUpdateFilename );
    }

    public void CancelDownlad()
    {
      // Cancellation is not reported here; the completed handler later reports it by setting
      // DownloadFailed and raising DownloadComplete.
      _downloadClient?.CancelAsync();
    }
  }
}
