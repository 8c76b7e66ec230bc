/*
 * Declares CheckModuleAvailability, a delegate type that takes no arguments and returns nothing.
 */
namespace ProPresenter.BO.Registration
{
    public delegate void CheckModuleAvailability();
}
