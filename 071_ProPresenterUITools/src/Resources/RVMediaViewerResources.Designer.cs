namespace ProPresenter.UI.Tools.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVMediaViewerResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVMediaViewerResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVMediaViewerResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Tools.Resources.RVMediaViewerResources", typeof(RVMediaViewerResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MESSAGE_MEDIA_DOES_NOT_EXIST
        {
            get { return ResourceManager.GetString("MESSAGE_MEDIA_DOES_NOT_EXIST", resourceCulture); }
        }
    }
}
