/*
 * Two connection kinds, with the first member as the zero default.
 */
namespace ProPresenter.DO.SocialMedia
{
    public enum SocialConnectionType
    {
        Twitter,
        Mix,
    }
}
