using System.ComponentModel;

namespace ProPresenter.DO.CloudSync
{
    // Defines various options for how often cloud sync should occur for a particular library
    public enum SyncFrequency
    {
        /// <summary>
        /// Description text serves as the display label, so renaming a member leaves the label
        /// unchanged.
        /// </summary>
        [Description("Manual Sync")]
        Manual,
        [Description("Hourly")]
        Hourly,
        [Description("Daily")]
        Daily,
    }
}
