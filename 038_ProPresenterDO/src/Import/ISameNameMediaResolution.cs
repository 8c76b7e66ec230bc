namespace ProPresenter.DO.Import
{
    /// <summary>
    /// The answer to <see cref="ISameNameMediaQuestions.Ask"/>. <see cref="ApplyTo"/> stamps
    /// the answer onto a request.
    /// </summary>
    public interface ISameNameMediaResolution
    {
        /// <summary>
        /// Check Cancelled before calling ApplyTo, because it reflects a Cancel answer.
        /// </summary>
        bool Cancelled { get; }
        void ApplyTo(Import.Requests.FileImportRequest request);
    }
}
