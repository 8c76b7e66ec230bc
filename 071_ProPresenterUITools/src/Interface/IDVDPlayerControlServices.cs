/*
 * Interface with a single member, ClearStartTime, which takes and returns nothing.
 */
namespace ProPresenter.UI.Tools.Interface
{
    #region Imports

    #endregion

    public interface IDVDPlayerControlServices
    {

        #region Methods

        void ClearStartTime();
        #endregion
    }
}
