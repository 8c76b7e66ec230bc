#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Base class for all bible setups including whether it's a purchased product, free, or sidloaded.
    /// </summary>
    public abstract class AvailableBibleBase : Pro.Common.Components.LinkedNotifyPropertyChangedBase
    {
        /// <summary>
        /// The setters are internal, so only this assembly changes install state. Both go through
        /// SetValue, which raises the change notifications.
        /// </summary>
        private bool _isInstalling;
        private bool _isInstalled;
        /// <summary>
        /// Gets whether the bible is currently active or if the <see cref="AvailableBibleBase"/> is meant to be destroyed
        /// if the registration state changes.
        /// </summary>
        public abstract bool IsActive { get; }

        /// <summary>
        /// Gets the internal ID of the bible if it's available and online, empty if the bible is sideloaded instead.
        /// </summary>
        public string ID { get; }

        /// <summary>
        /// Gets the full name of the bible.
        /// </summary>
        public virtual string Name { get; }

        /// <summary>
        /// Gets the abbreviation used to track the bible in Pro6.
        /// </summary>
        public virtual string TrackingAbbreviation { get; }

        /// <summary>
        /// Gets the abbreviation used when displaying the bible in Pro6.
        /// </summary>
        public virtual string DisplayAbbreviation { get; }

        /// <summary>
        /// Gets whether the bible is is being installed.
        /// </summary>
        public bool IsInstalling
        {
            get
            {
                return _isInstalling;
            }
            internal set
            {
                SetValue(nameof(IsInstalling), ref _isInstalling, value);
            }
        }

        /// <summary>
        /// Gets whether the bible is installed or sideloaded.
        /// </summary>
        public bool IsInstalled
        {
            get
            {
                return _isInstalled;
            }
            internal set
            {
                // The callback given to SetValue sets IsInstalling to false. This ties the end of
                // an install to the installed flag being set.
                SetValue(nameof(IsInstalled), ref _isInstalled, value, () => IsInstalling = false);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableBibleBase"/> class.
        /// </summary>
        /// <param name="id">The ID of the bible.</param>
        /// <param name="name">The name of the bible.</param>
        /// <param name="trackingAbbreviation">The abbreviation used for tracking purposes.</param>
        /// <param name="displayAbbreviation">The abbreviation used for displaying purposes.</param>
        protected AvailableBibleBase(string id, string name, string trackingAbbreviation, string displayAbbreviation)
        {
            // Sideloaded bibles pass empty strings here and override Name and both abbreviations
            // instead.
            ID = id;
            Name = name;
            TrackingAbbreviation = trackingAbbreviation;
            DisplayAbbreviation = displayAbbreviation;
        }
    }
}
