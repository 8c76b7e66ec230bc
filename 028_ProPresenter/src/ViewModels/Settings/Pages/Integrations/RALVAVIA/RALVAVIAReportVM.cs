/*
 * Presents one RALVAVIA report record as a read-only row for the settings page. Most properties
 * pass straight through to the record. CanAutoReport and the state tooltip are derived from the
 * SongSelect authorization and internet availability. Property changes from both the record and
 * the SongSelect consumer are relayed through linked properties, so a change in either source also
 * refreshes the derived values.
 */
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Settings.GeneralSettings;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Localization;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
    /// <inheritdoc cref="ICCLIReportVM"/>
    /// <summary>
    /// ViewModel for each row of the RALVAVIA report.
    /// </summary>
    public class RALVAVIAReportVM : LinkedNotifyPropertyChangedBase, ICCLIReportVM
    {
        /// <summary>
        /// The record is never replaced, so every getter reads its current values.
        /// </summary>
        private readonly ProPresenter.DO.Settings.GeneralSettings.RALVAVIAReport _report;
        private readonly ProPresenter.DO.SongSelect.ISongSelectConsumer _songSelectConsumer;
        private readonly IInternetAccess _internetAccess;

        /// <inheritdoc />
        public System.DateTime DateUsed { get => _report.DateUsed; }

        /// <inheritdoc />
        public string RALVAVIANumber { get => _report.RALVAVIANumber; }

        /// <inheritdoc />
        public string Title { get => _report.Title; }

        /// <inheritdoc />
        public string Author { get => _report.Author; }

        /// <inheritdoc />
        public string Publisher { get => _report.Publisher; }

        /// <inheritdoc />
        public string CopyRight { get => _report.Copyright; }

        /// <inheritdoc />
        public ProPresenter.DO.Settings.GeneralSettings.ReportState ReportState { get => _report.ReportState; }

        /// <inheritdoc />
        public bool CanAutoReport 
        { 
            // This is re-evaluated on every read. Of its inputs, only IsAuthorized is linked to a
            // change notification below.
            get => _songSelectConsumer.IsAuthorized && _internetAccess.IsInternetAvailable(); 
        }

        /// <inheritdoc />
        public string ReportStateToolTip
        {
            get => GetToolTip();
        }

        public RALVAVIAReportVM(
            RALVAVIAReport report,
            ISongSelectConsumer songSelectConsumer,
            IInternetAccess internetAccess)
        {
            _report = report;
            _songSelectConsumer = songSelectConsumer;
            _internetAccess = internetAccess;
            // A ReportState change raises both ReportState and the tooltip, which depends on it.
            this.LinkProperties(nameof(ReportState), new string[] { nameof(ReportState), nameof(ReportStateToolTip) });
            this.LinkProperties(nameof(ISongSelectConsumer.IsAuthorized), nameof(CanAutoReport));
            // Both sources route through RaiseLinkedValues, which applies the links declared
            // above.
            _report.PropertyChanged += RaiseLinkedValues;
            _songSelectConsumer.PropertyChanged += RaiseLinkedValues;
        }

        private string GetToolTip()
        {
            // Pending and Reported have their own text, and any other state falls back to "not
            // auto-reported".
            string tip = ReportState switch
            {
                ReportState.Pending => LocalizedStrings.Get(
                        "SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip"),
                ReportState.Reported => LocalizedStrings.Get(
                        "SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip"),
                _ => LocalizedStrings.Get(
                        "SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip"),
            };
            // Only a pending report can have its text replaced by a reason it cannot be
            // auto-reported yet.
            if (ReportState == ReportState.Pending)
            {
                if (!CanAutoReport)
                {
                    tip = LocalizedStrings.Get(
                        "SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip");
                }
                // This check runs second, so it wins. If the user is both unauthorized and
                // offline, CanAutoReport is false and the log-in text is set, and then the
                // no-connection text replaces it.
                if (_internetAccess?.IsInternetAvailable() == false)
                {
                    tip = LocalizedStrings.Get(
                        "SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip");
                }
            }
            return tip;
        }

    }
}
