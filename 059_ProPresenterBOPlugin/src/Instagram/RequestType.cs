/*
 * Request kinds for the Instagram namespace, numbered 0, 1 and 2.
 */
namespace ProPresenter.BO.Plugin.Instagram
{
    public enum RequestType
    {
        Authentication,
        Data,
        API_CALL
    }
}
