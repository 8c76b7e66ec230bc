/*
 * Three possible answers when a file already exists: cancel, add new, or overwrite.
 */
namespace ProPresenter.UI.Tools
{
    public enum RVFileExistsUserResponses
    {
        Cancel,
        AddNew,
        Overwrite
    }    
}
