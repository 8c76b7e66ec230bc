using System.ComponentModel;
using ProPresenter.DO.Registration.State.Bible;

#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Available bible that is currently licensed to use for installation.
    /// </summary>
    public class AvailablePurchasedBible : AvailableBibleBase
    {
        /// <summary>
        /// IsInUse marks a copy active on another machine, and IsActive marks the copy active on
        /// this one. The public constructors never set both to true.
        /// </summary>
        private bool _isInUse;
        private bool _isActive;
        private string? _activeMachineName;
        private string? _activeDisplayName;

        /// <summary>
        /// Gets whether the license is currently installed.
        /// </summary>
        public bool IsInUse
        {
            get
            {
                return _isInUse;
            }
        }

        /// <inheritdoc/>
        public override bool IsActive
        {
            get
            {
                return _isActive;
            }
        }

        /// <summary>
        /// Gets the name of the active machine if it's active.
        /// </summary>
        public string? ActiveMachineName
        {
            get
            {
                return _activeMachineName;
            }
        }

        /// <summary>
        /// Gets the display name of the active machine if it's active.
        /// </summary>
        public string? ActiveDisplayName
        {
            get
            {
                return _activeDisplayName;
            }
        }

        /// <summary>
        /// Gets the language of the bible.
        /// </summary>
        public string Language { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailablePurchasedBible"/> class.
        /// </summary>
        /// <param name="license">The license registration information.</param>
        /// <param name="activeCopy">The active copy of the bible if any.</param>
        public AvailablePurchasedBible(Purchased license, ActiveCopy? activeCopy) : this(
            license.Metadata.Id,
            license.Metadata.Name,
            license.Metadata.InternalAbbreviation,
            license.Metadata.DisplayAbbreviation,
            activeCopy is not null,
            false,
            activeCopy?.Hostname ?? string.Empty,
            activeCopy?.DisplayName ?? string.Empty,
            license.Metadata.Language
        )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailablePurchasedBible"/> class.
        /// </summary>
        /// <param name="license">The license registration information.</param>
        /// <param name="isActive">Whether this bible is to be installed.</param>
        public AvailablePurchasedBible(Purchased license, bool isActive) : this(
            license.Metadata.Id,
            license.Metadata.Name,
            license.Metadata.InternalAbbreviation,
            license.Metadata.DisplayAbbreviation,
            false,
            isActive,
            string.Empty,
            string.Empty,
            license.Metadata.Language
        )
        {
        }

        /// <summary>
        /// The machine names are empty strings, not null, when no active copy is given.
        /// </summary>
        private AvailablePurchasedBible(string id, string name, string trackingAbbreviation, string displayAbbreviation, bool isInUse, bool isActive, string? activeMachineName, string? activeDisplayName, string language) : base(id, name, trackingAbbreviation, displayAbbreviation)
        {
            _isInUse = isInUse;
            _isActive = isActive;
            _activeMachineName = activeMachineName;
            _activeDisplayName = activeDisplayName;
            Language = language;
        }

        /// <summary>
        /// Copies the licence state from a freshly generated copy and raises change notifications.
        /// ID, names, abbreviations and language are not copied.
        /// </summary>
        internal void UpdateSource(AvailablePurchasedBible availablePurchasedBible)
        {
            if (availablePurchasedBible is null)
            {
                // A null argument leaves the instance unchanged.
                return;
            }
            _isInUse = availablePurchasedBible._isInUse;
            _isActive = availablePurchasedBible._isActive;
            _activeMachineName = availablePurchasedBible._activeMachineName;
            _activeDisplayName = availablePurchasedBible._activeDisplayName;

            // All four notifications are raised even when the values did not change.
            OnPropertyChanged(nameof(IsInUse));
            OnPropertyChanged(nameof(IsActive));
            OnPropertyChanged(nameof(ActiveMachineName));
            OnPropertyChanged(nameof(ActiveDisplayName));
        }
    }
}
