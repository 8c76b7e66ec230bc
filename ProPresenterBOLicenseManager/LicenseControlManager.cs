namespace ProPresenter.BO.LicenseManager
{
    /// <summary>
    /// Watches for other running copies of the program that use the same licence, while its
    /// listener is started. The announcement format of those copies is not known here, so no
    /// other copy is ever seen; the manager keeps only whether it is listening.
    /// </summary>
    public class LicenseControlManager
    {
        private static readonly LicenseControlManager _instance = new LicenseControlManager();

        private LicenseControlManager()
        {
        }

        public static LicenseControlManager GetInstanceManager()
        {
            return _instance;
        }

        public bool IsListening { get; private set; }

        public void StartPro4InstanceListener()
        {
            IsListening = true;
        }

        public void StopPro4InstanceListener()
        {
            IsListening = false;
        }
    }
}
