namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Prompts shown to the user while working with props.
    /// </summary>
    public interface IPropPrompts
    {
        void AlertEmptyGroupName();

        /// <summary>
        /// The result is nullable, so callers must handle the null case.
        /// </summary>
        double? ShowDialogAutoClearCustomTimePrompt( double Value );
    }
}
