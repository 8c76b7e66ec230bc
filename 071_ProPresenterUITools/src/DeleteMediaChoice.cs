/*
 * Enum of choices for deleting media; Cancel comes first, so it is the default.
 */
namespace ProPresenter.UI.Tools
{
    #region Imports

    #endregion

    public enum DeleteMediaChoice
    {
        Cancel,
        MoveToTrash,
        DeleteCues
    }
}
