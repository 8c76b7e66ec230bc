namespace ProPresenter.DO.Import
{
    /// <summary>
    /// The per-file same-name choice.
    /// </summary>
    public interface ISameNameMediaPrompt
    {
        /// <summary>
        /// Whether a prompt would actually show.
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// Asks for the choice for one file. When <paramref name="offersApplyToAll"/> is
        /// true the returned bool is the checkbox state.
        /// </summary>
        (SameNameMediaChoice Choice, bool ApplyToAll) Ask(string fileName, bool offersApplyToAll);
    }
}
