/*
 * Defines the three possible outcomes of a server check.
 */
namespace ProPresenter.BO.Registration.Enums
{
    public enum ServerCheckStatus
    {
        CHECK_PASSED,
        CHECK_FAILED,
        CHECK_INCOMPLETE
    }
}
