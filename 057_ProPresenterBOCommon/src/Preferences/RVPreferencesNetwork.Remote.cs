using System.Runtime.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The network preferences of the remote apps, the stage display and slide sending, master
    /// control and the planning service's update modes (ports are kept as the text typed).
    /// </summary>
    public partial class RVPreferencesNetwork
    {
        [DataMember]
        public string RemoteStageDisplayPort { get; set; }

        [DataMember]
        public string RemoteStageDisplayPassword { get; set; }

        [DataMember]
        public string ProRemoteControllerPassword { get; set; }

        [DataMember]
        public string ProRemoteObserverPassword { get; set; }

        [DataMember]
        public bool IsSendSlidesEnabled { get; set; }

        [DataMember]
        public string SendSlidesPort { get; set; }

        [DataMember]
        public bool IsMasterControlEnabled { get; set; }

        [DataMember]
        public RVUpdateMode CheckPlanUpdatesMode { get; set; }

        [DataMember]
        public RVUpdateMode UploadDocumentsMode { get; set; }

        [DataMember]
        public RVUpdateMode DownloadDocumentsMode { get; set; }

        [DataMember]
        public bool MakeArrangementsFromSeq { get; set; }
    }
}
