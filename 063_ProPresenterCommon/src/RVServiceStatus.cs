namespace ProPresenter.Common
{
    /// <summary>
    /// The state of a Windows service the program depends on.
    /// </summary>
    public enum RVServiceStatus
    {
        Running,
        Stopped,
        NotFound
    }
}
