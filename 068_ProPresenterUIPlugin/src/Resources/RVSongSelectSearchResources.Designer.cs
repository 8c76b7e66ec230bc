namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVSongSelectSearchResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVSongSelectSearchResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVSongSelectSearchResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVSongSelectSearchResources", typeof(RVSongSelectSearchResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string NO_RESULT_FOUND
        {
            get { return ResourceManager.GetString("NO_RESULT_FOUND", resourceCulture); }
        }
    }
}
