namespace ProPresenter.DO.Import
{
    /// <summary>
    /// The prompting surface for same-name media conflicts.
    /// </summary>
    public interface ISameNameMediaQuestions
    {
        /// <summary>
        /// Prompts when called. Call it after ISameNameMediaResolver.FindAsync has probed the
        /// library.
        /// </summary>
        ISameNameMediaResolution Ask();
    }
}
