using System.IO;

#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Available bible that's been downloaded from a side loading source.
    /// </summary>
    public class AvailableSideBible : AvailableBibleBase
    {
        /// <summary>
        /// Name and abbreviations come from the file name until UpdateMetadata replaces them.
        /// </summary>
        private string _name;
        private string _abbreviation;

        /// <inheritdoc/>
        public override string Name
        {
            get
            {
                return _name;
            }
        }

        /// <inheritdoc/>
        public override string TrackingAbbreviation
        {
            get
            {
                return _abbreviation;
            }
        }

        /// <inheritdoc/>
        public override string DisplayAbbreviation
        {
            get
            {
                return _abbreviation;
            }
        }

        /// <inheritdoc/>
        public override bool IsActive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the filename of the sideloaded bible.
        /// </summary>
        public string Filename { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableSideBible"/> class.
        /// </summary>
        /// <param name="filename">The filename of the sideloaded bible.</param>
        public AvailableSideBible(string filename) : base(string.Empty, string.Empty, string.Empty, string.Empty)
        {
            // Example: for Example.rvbible the name is "Example.rvbible" and both abbreviations
            // are "Example".
            _name = Path.GetFileName(filename);
            _abbreviation = Path.GetFileNameWithoutExtension(filename);
            Filename = filename;
        }

        /// <summary>
        /// Tracking and display abbreviation are always kept equal. Changing it changes which
        /// installed entries match this bible.
        /// </summary>
        internal void UpdateMetadata(string name, string abbreviation)
        {
            _name = name;
            _abbreviation = abbreviation;

            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(TrackingAbbreviation));
            OnPropertyChanged(nameof(DisplayAbbreviation));
        }
    }
}
