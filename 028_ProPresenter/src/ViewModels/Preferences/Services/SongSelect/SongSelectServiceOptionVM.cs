/*
 * Binds the app's SongSelectAutoReportSongUsage flag as a single service option with no extra
 * settings. With no app object it reads as false and ignores writes. Otherwise, the app's change
 * notifications for that flag are relayed as Enabled changes, so the checkbox follows edits made
 * elsewhere.
 */
using ProPresenter.DO.Preferences;

using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Components;

namespace ProPresenter.ViewModels.Preferences.Services.SongSelect
{
    public class SongSelectServiceOptionVM : LinkedNotifyPropertyChangedBase, IServiceOptionVM
    {
        public string ContextTranslationIdentifier => "GENERAL_PREFERENCES_RALVAVIA_REPORTING_AUTOMATICALLY_REPORT_CHECKBOX_title";
        public string ToolTipTranslationIdentifier => "GENERAL_PREFERENCES_RALVAVIA_REPORTING_AUTOMATICALLY_REPORT_CHECKBOX_title";

        public bool Enabled
        {
            get => _app?.SongSelectAutoReportSongUsage ?? false;
            set
            {
                // Without an app the write is dropped, so the checkbox reads false again on the
                // next get.
                if (_app != null)
                {
                    _app.SongSelectAutoReportSongUsage = value;
                }
            }
        }

        public IAdditionalOptionsVM? AdditionalOptionsWhenEnabled => null;

        public SongSelectServiceOptionVM(IApp? app)
        {
            _app = app;

            if (_app != null)
            {
                LinkProperties(nameof(IApp.SongSelectAutoReportSongUsage), nameof(Enabled));

                _app.PropertyChanged += RaiseLinkedValues;
            }
        }
        
        private readonly IApp? _app;
    }
}
