namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVSlideReflowResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVSlideReflowResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVSlideReflowResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVSlideReflowResources", typeof(RVSlideReflowResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_CANCEL
        {
            get { return ResourceManager.GetString("CAPTION_CANCEL", resourceCulture); }
        }

        public static string CAPTION_IMPORT
        {
            get { return ResourceManager.GetString("CAPTION_IMPORT", resourceCulture); }
        }

        public static string CAPTION_REFLOWPRESENTATION
        {
            get { return ResourceManager.GetString("CAPTION_REFLOWPRESENTATION", resourceCulture); }
        }

        public static string CAPTION_SAVE
        {
            get { return ResourceManager.GetString("CAPTION_SAVE", resourceCulture); }
        }

        public static string CAPTION_SAVEAS
        {
            get { return ResourceManager.GetString("CAPTION_SAVEAS", resourceCulture); }
        }

        public static string MSG_SURETOCLOSE
        {
            get { return ResourceManager.GetString("MSG_SURETOCLOSE", resourceCulture); }
        }

        public static string MSG_UNSAVED_CAHNGES_LOST
        {
            get { return ResourceManager.GetString("MSG_UNSAVED_CAHNGES_LOST", resourceCulture); }
        }
    }
}
