namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVPrintDialogResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVPrintDialogResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVPrintDialogResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVPrintDialogResources", typeof(RVPrintDialogResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string STR_ARTIST
        {
            get { return ResourceManager.GetString("STR_ARTIST", resourceCulture); }
        }

        public static string STR_AUTHOR
        {
            get { return ResourceManager.GetString("STR_AUTHOR", resourceCulture); }
        }

        public static string STR_PUBLISHER
        {
            get { return ResourceManager.GetString("STR_PUBLISHER", resourceCulture); }
        }

        public static string STR_COPYRIGHTYEAR
        {
            get { return ResourceManager.GetString("STR_COPYRIGHTYEAR", resourceCulture); }
        }

        public static string STR_SONGNUMBER
        {
            get { return ResourceManager.GetString("STR_SONGNUMBER", resourceCulture); }
        }
    }
}
