namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVImportTemplateResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVImportTemplateResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVImportTemplateResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVImportTemplateResources", typeof(RVImportTemplateResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_IMPORTINGTEMPLATE
        {
            get { return ResourceManager.GetString("CAPTION_IMPORTINGTEMPLATE", resourceCulture); }
        }

        public static string CAPTION_NEWTEMPLATE
        {
            get { return ResourceManager.GetString("CAPTION_NEWTEMPLATE", resourceCulture); }
        }

        public static string MSG_PROCESSING
        {
            get { return ResourceManager.GetString("MSG_PROCESSING", resourceCulture); }
        }
    }
}
