using ProPresenter.BO.Plugin.Instagram;
using ProPresenter.BO.Plugin.Twitter;

namespace ProPresenter.BO.Plugin.SocialMedia
{
    /// <summary>
    /// The social media feature's two sources, each with its own sign-in and search.
    /// </summary>
    public class RVSocialMediaManager
    {
        public RVSocialMediaManager()
        {
            TwitterManager = new RVTwitterManager();
            InstagramManager = new RVInstagramManager();
        }

        public RVTwitterManager TwitterManager { get; private set; }

        public RVInstagramManager InstagramManager { get; private set; }
    }
}
