namespace ProPresenter.UI.SlideEditor.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of CommonResources.resx (the values
    ///   are the names).
    /// </summary>
    public class CommonResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal CommonResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.SlideEditor.Resources.CommonResources", typeof(CommonResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_NAME_MISSING
        {
            get { return ResourceManager.GetString("CAPTION_NAME_MISSING", resourceCulture); }
        }

        public static string CAPTION_SAME_NAME_ALERT
        {
            get { return ResourceManager.GetString("CAPTION_SAME_NAME_ALERT", resourceCulture); }
        }

        public static string COL_INDEX
        {
            get { return ResourceManager.GetString("COL_INDEX", resourceCulture); }
        }

        public static string COL_INDEXED_LABEL
        {
            get { return ResourceManager.GetString("COL_INDEXED_LABEL", resourceCulture); }
        }

        public static string COL_LABEL
        {
            get { return ResourceManager.GetString("COL_LABEL", resourceCulture); }
        }

        public static string COL_NOTE
        {
            get { return ResourceManager.GetString("COL_NOTE", resourceCulture); }
        }

        public static string COL_PREVIEW
        {
            get { return ResourceManager.GetString("COL_PREVIEW", resourceCulture); }
        }

        public static string COL_TEXT
        {
            get { return ResourceManager.GetString("COL_TEXT", resourceCulture); }
        }
    }
}
