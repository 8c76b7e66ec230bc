/*
 * Holds one AvailableSoftware response, keeping all releases plus the available ones sorted newest
 * first, and creates UpdateDownload objects that share this instance's dispatcher. Each
 * DownloadUpdate call starts a new download at once, and a null result means no release matched.
 */
using System.Linq;
using System.Windows.Threading;
using Pro.Common.Logging;

using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates
{
  public class UpdateResults
  {
    private readonly Dispatcher _dispatcher;

    public BuildInformation[] AllReleases { get; }
    public BuildInformation[] AvailableReleases { get; }
    public string ReleaseNotes { get; }
    public bool IsNonProductionActive { get; }

    public UpdateResults( Dispatcher dispatcher, AvailableSoftware availableSoftware )
    {
      _dispatcher = dispatcher;

      AllReleases = availableSoftware.BuildInformation;
      // Sorting by descending build number lets FirstOrDefault pick the newest, so available
      // builds 10, 12, 11 become 12, 11, 10.
      AvailableReleases = availableSoftware.BuildInformation
                                           .Where( r => r.IsAvailable )
                                           .OrderByDescending( r => r.BuildNumber )
                                           .ToArray();
      ReleaseNotes = availableSoftware.ReleaseNotes;
      IsNonProductionActive = availableSoftware.IsNonProductionActive;
    }

    public UpdateDownload DownloadUpdate()
    {
      //Get the newest revision we have available
      return OnDownloadUpdate( AvailableReleases.FirstOrDefault() );
    }

    public UpdateDownload DownloadUpdate( int buildNumber )
    {
      //Get the newest available release for this build
      return OnDownloadUpdate( AvailableReleases.FirstOrDefault( r => r.BuildNumber <= buildNumber ) );
    }

    private UpdateDownload OnDownloadUpdate( BuildInformation release )
    {
      if ( release is not null )
        return new UpdateDownload( _dispatcher, release );
      
      // Callers must check for null, because no exception is thrown when nothing is available.
      Log.Error( "No updates are available to download" );
      return null;

    }
  }
}
