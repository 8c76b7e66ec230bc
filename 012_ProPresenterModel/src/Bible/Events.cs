/*
 * Declares BibleInstalledHandler, a delegate type that takes no arguments and returns nothing.
 */
namespace ProPresenter.Model.Bible
{
    public delegate void BibleInstalledHandler();
}
