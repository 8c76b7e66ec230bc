namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVDVDPlayerResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVDVDPlayerResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVDVDPlayerResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVDVDPlayerResources", typeof(RVDVDPlayerResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MSG_DUPLICATE_CLIP_NAME
        {
            get { return ResourceManager.GetString("MSG_DUPLICATE_CLIP_NAME", resourceCulture); }
        }
    }
}
