using System.ComponentModel;
using System.Linq;
using Pro.Common.Dispatcher;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Settings;

namespace ProPresenter.APlay;

/// <summary>
/// Keeps <see cref="APlayUpdateStatus"/> in step with the APlayConnection's configured services.
/// </summary>
public sealed class APlayUpdateTracker
{
    public APlayUpdateTracker(
        IAPlayConnection connection,
        IAPlayServiceVersions versions,
        APlayUpdateStatus status,
        IApp app,
        IUiDispatcher uiDispatcher
    )
    {
        // Seeded from the current setting and then kept in step with its changes.
        status.IsChecking = app.APlayAutoCheckServiceUpdates;
        ((INotifyPropertyChanged)app).PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(IApp.APlayAutoCheckServiceUpdates))
                status.IsChecking = app.APlayAutoCheckServiceUpdates;
        };

        // Reported on Core's thread, so the status has to be touched on the UI thread.
        connection.ServicesUpdated += updated => uiDispatcher.InvokeAsync(() =>
        {
            // Services reporting an empty content version are skipped and never passed on.
            foreach (var service in updated.Where(service => service.ContentVersion.Length > 0))
                versions.Report(service.ServiceId, service.ContentVersion);
        });
    }
}
