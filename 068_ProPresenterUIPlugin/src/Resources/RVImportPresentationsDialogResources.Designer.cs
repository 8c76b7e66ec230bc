namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVImportPresentationsDialogResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVImportPresentationsDialogResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVImportPresentationsDialogResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources", typeof(RVImportPresentationsDialogResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_IMPORTED_PRESENTATION_EXISTS
        {
            get { return ResourceManager.GetString("CAPTION_IMPORTED_PRESENTATION_EXISTS", resourceCulture); }
        }

        public static string CAPTION_UNABLE_TO_IMPORT
        {
            get { return ResourceManager.GetString("CAPTION_UNABLE_TO_IMPORT", resourceCulture); }
        }

        public static string ERROR_EMPTYPLAYLISTNAME
        {
            get { return ResourceManager.GetString("ERROR_EMPTYPLAYLISTNAME", resourceCulture); }
        }

        public static string MESSAGE_INVALID_TITLE
        {
            get { return ResourceManager.GetString("MESSAGE_INVALID_TITLE", resourceCulture); }
        }

        public static string MESSAGE_UNABLE_TO_IMPORT_FILES
        {
            get { return ResourceManager.GetString("MESSAGE_UNABLE_TO_IMPORT_FILES", resourceCulture); }
        }

        public static string TITLE_CREATE_FROM_COPIED_TEXT
        {
            get { return ResourceManager.GetString("TITLE_CREATE_FROM_COPIED_TEXT", resourceCulture); }
        }

        public static string TITLE_IMPORT_OPTIONS
        {
            get { return ResourceManager.GetString("TITLE_IMPORT_OPTIONS", resourceCulture); }
        }
    }
}
