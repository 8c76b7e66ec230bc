namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVLibraryResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVLibraryResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVLibraryResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVLibraryResources", typeof(RVLibraryResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MSG_REMOVE_CONFIRMATION
        {
            get { return ResourceManager.GetString("MSG_REMOVE_CONFIRMATION", resourceCulture); }
        }

        public static string UNTITLED_PRESENTATION
        {
            get { return ResourceManager.GetString("UNTITLED_PRESENTATION", resourceCulture); }
        }
    }
}
