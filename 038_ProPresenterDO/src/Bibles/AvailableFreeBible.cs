using ProPresenter.DO.Registration.State.Bible;

#nullable enable

namespace ProPresenter.DO.Bibles
{
    /// <summary>
    /// Available bible that's available because it's a freely shared bible.
    /// </summary>
    public class AvailableFreeBible : AvailableBibleBase
    {
        /// <summary>
        /// Gets a value indicating whether the bible is available.
        /// </summary>
        public override bool IsActive
        {
            get
            {
                // Free bibles are always active, so they pass every requireActive filter.
                return true;
            }
        }

        /// <summary>
        /// Gets the language of the bible.
        /// </summary>
        public string Language { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableFreeBible"/> class.
        /// </summary>
        /// <param name="bibleData">The bible data.</param>
        public AvailableFreeBible(Metadata bibleData) : base(bibleData.Id, bibleData.Name, bibleData.InternalAbbreviation, bibleData.DisplayAbbreviation)
        {
            // The tracking abbreviation comes from the metadata's InternalAbbreviation.
            Language = bibleData.Language;
        }
    }
}
