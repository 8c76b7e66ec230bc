namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVExportTemplatesResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVExportTemplatesResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVExportTemplatesResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVExportTemplatesResources", typeof(RVExportTemplatesResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_EXPORTINGTEMPLATES
        {
            get { return ResourceManager.GetString("CAPTION_EXPORTINGTEMPLATES", resourceCulture); }
        }
    }
}
