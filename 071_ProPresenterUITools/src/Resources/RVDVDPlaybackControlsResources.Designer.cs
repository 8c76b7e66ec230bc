namespace ProPresenter.UI.Tools.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVDVDPlaybackControlsResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVDVDPlaybackControlsResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVDVDPlaybackControlsResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Tools.Resources.RVDVDPlaybackControlsResources", typeof(RVDVDPlaybackControlsResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CLIPNAME
        {
            get { return ResourceManager.GetString("CLIPNAME", resourceCulture); }
        }

        public static string NO_MEDIA_OPENED
        {
            get { return ResourceManager.GetString("NO_MEDIA_OPENED", resourceCulture); }
        }
    }
}
