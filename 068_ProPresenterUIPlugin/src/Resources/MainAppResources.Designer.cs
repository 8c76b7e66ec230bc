namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of MainAppResources.resx (the values
    ///   are the names).
    /// </summary>
    public class MainAppResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal MainAppResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.MainAppResources", typeof(MainAppResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string SPLASH_CREATINGTHUMB
        {
            get { return ResourceManager.GetString("SPLASH_CREATINGTHUMB", resourceCulture); }
        }

        public static string SPLASH_LOADING
        {
            get { return ResourceManager.GetString("SPLASH_LOADING", resourceCulture); }
        }
    }
}
