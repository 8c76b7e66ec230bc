using Pro.Common.MessageService;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// The given action was triggered and will clear the returned type
    /// </summary>
    public class ClearTypeTriggeredMessage : IMessage
    {
        #region Public Properties

        /// <summary>
        /// This says which ClearType the triggered action will clear.
        /// </summary>
        public ClearType TriggeredClearType { get; }

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new clear action message
        /// </summary>
        /// <param name="triggeredClearType">Indicates the type of clear triggered</param>
        public ClearTypeTriggeredMessage(ClearType triggeredClearType)
        {
            TriggeredClearType = triggeredClearType;
        }

        #endregion
    }
}
