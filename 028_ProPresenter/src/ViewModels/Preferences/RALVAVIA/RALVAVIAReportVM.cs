/*
 * Presents one report record read-only and adds two derived values: whether auto-reporting is
 * possible and a tooltip for the report state. Change events from the report and the song-select
 * consumer go through RaiseLinkedValues, so the linked derived properties are raised along with
 * the source property.
 */
using System;
using Pro.Common.Components;
using Pro.Common.OAuth;
using Pro.Common.Utility;
using Pro.Localization;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels.Preferences;
using GeneralPreference = ProPresenter.DO.Preferences.GeneralPreference;

namespace ProPresenter.ViewModels.Preferences.RALVAVIA
{
    public class RALVAVIAReportVM : LinkedNotifyPropertyChangedBase, ICCLIReportVM
    {
        private RALVAVIAReport _report;
        private readonly ISongSelectConsumer _songSelectConsumer;
        private readonly IInternetAccess _internetAccess;

        public DateTime DateUsed => _report.DateUsed;

        public string RALVAVIANumber => _report.RALVAVIANumber;

        public string Title => _report.Title;

        public string Author => _report.Author;

        public string Publisher => _report.Publisher;

        public string CopyRight => _report.Copyright;

        public GeneralPreference.ReportState ReportState => _report.ReportState;

        /// <summary>
        /// Internet availability is checked on every read; only a change to IsAuthorized raises a
        /// notification for this value.
        /// </summary>
        public bool CanAutoReport => _songSelectConsumer.IsAuthorized && _internetAccess.IsInternetAvailable();

        public string ReportStateToolTip => GetToolTip();

        public RALVAVIAReportVM(RALVAVIAReport report, ISongSelectConsumer songSelectConsumer, IInternetAccess internetAccess)
        {
            _report = report;
            _songSelectConsumer = songSelectConsumer;
            _internetAccess = internetAccess;

            // The tooltip is derived from ReportState, so a ReportState change raises both names.
            LinkProperties(nameof(ReportState), new[] { nameof(ReportState), nameof(ReportStateToolTip) });
            LinkProperties(nameof(ISongSelectConsumer.IsAuthorized), nameof(CanAutoReport));

            // Each subscription is skipped when its source is null.
            if (_report != null)
                _report.PropertyChanged += RaiseLinkedValues;
            if (_songSelectConsumer != null)
                _songSelectConsumer.PropertyChanged += RaiseLinkedValues;
        }

        /// <summary>
        /// Chooses the tooltip from the state first; every state other than Pending and Reported
        /// uses the not-auto-reported text.
        /// </summary>
        private string GetToolTip()
        {
            string replacement = ReportState switch
            {
                GeneralPreference.ReportState.Pending => LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_PENDING_tooltip"),
                GeneralPreference.ReportState.Reported => LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_AUTO_REPORTED_tooltip"),
                _ => LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_NOT_AUTO_REPORTED_tooltip"),
            };

            // For Pending, the connection check runs last, so it overrides the login message.
            // Example: authorized but offline makes CanAutoReport false, which sets the login
            // text, and the offline check then replaces it with the no-connection text.
            if (ReportState == GeneralPreference.ReportState.Pending)
            {
                if (!CanAutoReport)
                    replacement = LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip");
                if (_internetAccess?.IsInternetAvailable() == false)
                    replacement = LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip");
            }

            return replacement;
        }
    }
}
