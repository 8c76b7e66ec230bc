using Pro.Data.SQLite;

namespace Pro.Data.Entities
{
    /// <summary>
    /// Stores settings for the ThemePicker UI for a given <see cref="ContextualGroup.ContextualGroupName"/>. 
    /// </summary>
    [Table("ThemePickerSettings")]
    public class ThemePickerSettings : EntityBase<ThemePickerSettings>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThemePickerSettings"/> class.
        /// </summary>
        public ThemePickerSettings()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThemePickerSettings"/> class.
        /// </summary>
        /// <param name="contextualGroupName">The context (site or library) the settings are assoc with. </param>
        public ThemePickerSettings(int contextualGroupName)
        {
            // The value is stored as the group id; ContextualGroupId is unique, so at most one
            // settings row exists per context.
            ContextualGroupId = contextualGroupName;
        }

        /// <summary>
        /// Links the settings to a particular contextual group. 
        /// </summary>
        [Unique]
        public int ContextualGroupId { get; set; }

        /// <summary>
        /// Indicates whether the media action is enabled for this context. 
        /// </summary>
        public bool MediaActionEnabled { get; set; } = true;
    }
}
