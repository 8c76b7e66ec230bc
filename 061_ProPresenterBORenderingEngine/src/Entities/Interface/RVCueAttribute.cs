/*
 * Attribute names used when reading and writing a cue in the older document format. Each
 * constant's value is spelled exactly like its name, including case, and must match the attribute
 * names stored in files.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    /// <summary>
    /// Attribute names of a cue in the older document format.
    /// </summary>
    public static class RVCueAttribute
    {
        public const string UUID = "UUID";
        public const string parentUUID = "parentUUID";
        public const string displayName = "displayName";
        public const string actionType = "actionType";
        public const string enabled = "enabled";
        public const string timeStamp = "timeStamp";
        public const string delayTime = "delayTime";
        public const string durationTime = "durationTime";
        public const string dateAdded = "dateAdded";
        public const string behavior = "behavior";
        public const string alignment = "alignment";
        public const string maskUUID = "maskUUID";
        public const string propUUID = "propUUID";
        public const string messageUUID = "messageUUID";
        public const string socialCueUUID = "socialCueUUID";
    }
}
