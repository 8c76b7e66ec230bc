/*
 * Social media sources: Twitter is 0 and Instagram is 1.
 */
using ProPresenter.BO.Plugin.SocialMedia;

namespace ProPresenter.BO.Plugin.SocialMedia
{
    public enum SocialMediaItemType
    {
        Twitter,
        Instagram
    }
}
