/*
 * Serializes the three report events, Shown, Reset and Export, into analytics Events. Each public
 * Serialize gives ProtoEventExtensions.Build a lambda that walks UI, then RALVAVIA, then Report,
 * and finally sets one action. Each private helper assigns a fresh message to a field of its
 * parent and returns it, which is what lets the calls chain.
 */
namespace ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport
{
    using Pro.SerializationInterop.RVProtoData.Analytics;
    using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

    public static class ProtoRALVAVIAReportEventExtensions
    {
        public static Event Serialize(this RALVAVIAReportShownEvent @event)
        {
            return ProtoEventExtensions.Build(e => { e.UI().RALVAVIA().Report().Shown(); });
        }

        /// <summary>
        /// Reset builds the same UI to RALVAVIA to report path as Shown and sets only the Reset action.
        /// </summary>
        public static Event Serialize(this RALVAVIAReportResetEvent @event)
        {
            return ProtoEventExtensions.Build(e => { e.UI().RALVAVIA().Report().Reset(); });
        }

        public static Event Serialize(this RALVAVIAReportExportEvent @event)
        {
            return ProtoEventExtensions.Build(e => { e.UI().RALVAVIA().Report().Export(); });
        }

        /// <summary>
        /// The helper assigns a new message rather than reusing one, so any RALVAVIA content
        /// already on the UI message is replaced. As a result, each chain leaves exactly one report
        /// action set.
        /// </summary>
        private static RALVAVIA RALVAVIA(this Pro.SerializationInterop.RVProtoData.Analytics.UI protoUI)
        {
            return protoUI.Ralvavia = new RALVAVIA();
        }

        private static RALVAVIA.Types.Report Report(this RALVAVIA protoRALVAVIA)
        {
            return protoRALVAVIA.Report = new RALVAVIA.Types.Report();
        }

        private static RALVAVIA.Types.Report.Types.Shown Shown(this RALVAVIA.Types.Report protoRALVAVIAReport)
        {
            return protoRALVAVIAReport.Shown = new RALVAVIA.Types.Report.Types.Shown();
        }

        private static RALVAVIA.Types.Report.Types.Reset Reset(this RALVAVIA.Types.Report protoRALVAVIAReport)
        {
            return protoRALVAVIAReport.Reset = new RALVAVIA.Types.Report.Types.Reset();
        }

        /// <summary>
        /// Export is created with no fields set, as are Shown and Reset. Setting the field is the
        /// whole record of the action.
        /// </summary>
        private static RALVAVIA.Types.Report.Types.Export Export(this RALVAVIA.Types.Report protoRALVAVIAReport)
        {
            return protoRALVAVIAReport.Export = new RALVAVIA.Types.Report.Types.Export();
        }
    }
}
