namespace ProPresenter.Common
{
    /// <summary>
    /// The program's current localization services; the start-up code sets the message box service.
    /// </summary>
    public class LocalizationSettings
    {
        private static readonly LocalizationSettings _currentSetting = new LocalizationSettings();

        public static LocalizationSettings CurrentSetting
        {
            get { return _currentSetting; }
        }

        public IMessageBoxService MessageBoxService { get; set; }
    }
}
