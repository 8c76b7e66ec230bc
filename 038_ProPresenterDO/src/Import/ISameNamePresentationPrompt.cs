/*
 * Asks for a choice about a presentation name in a library, and whether to remember it.
 */
namespace ProPresenter.DO.Import
{
    public interface ISameNamePresentationPrompt
    {
        bool IsEnabled { get; }

        (SameNamePresentationChoice Choice, bool Remember) Ask(string presentationName, string libraryName);
    }
}
