/*
 * A token whose Content is simply the placeholder text it holds. Setting that text through the
 * property also raises a change notification for Content. Clone returns a new token carrying the
 * same text.
 */
namespace Pro.DO.Token
{
    /// <summary>
    /// Token which is used as a placeholder
    /// </summary>
    public class PlaceholderToken : TokenBase
    {
        /*************************************************************************
         * Private Fields
         * ***********************************************************************/

        #region Fields

        // The content
        private string _placeholderContent = string.Empty;

        #endregion

        /*************************************************************************
         * Properties
         * ***********************************************************************/

        #region Properties

        /// <inheritdoc />
        public override string Content => PlaceholderContent;


        /// <summary>
        /// Gets or sets the placeholder content
        /// </summary>
        public string PlaceholderContent
        {
            get
            {
                return _placeholderContent;
            }
            set
            {
                // Content has no field of its own and reads this value, so the callback given to
                // SetValue raises Content's notification as well; without it, anything bound to
                // Content would keep showing the old text.
                SetValue(nameof(PlaceholderContent), ref _placeholderContent, value, () => { OnPropertyChanged(nameof(Content)); });
            }
        }



        #endregion

        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        /// <inheritdoc />
        public override TokenBase Clone()
        {
            // The copy's field is written directly rather than through PlaceholderContent, so
            // building the clone raises no change notification; sharing the string is harmless
            // because strings are immutable.
            return new PlaceholderToken
            {
                _placeholderContent = this._placeholderContent
            };
        }

        #endregion

    }
}
