namespace ProPresenter.BO.Common.Enum
{
    /// <summary>
    /// The kind of a logged message: information for the user, or a note for the log only.
    /// </summary>
    public enum RVMessageType
    {
        INFORMATION,
        RVLogger
    }
}
