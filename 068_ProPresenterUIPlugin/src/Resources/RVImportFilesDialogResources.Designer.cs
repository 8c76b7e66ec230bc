namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVImportFilesDialogResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVImportFilesDialogResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVImportFilesDialogResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVImportFilesDialogResources", typeof(RVImportFilesDialogResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_IMPORTABLEFILES
        {
            get { return ResourceManager.GetString("CAPTION_IMPORTABLEFILES", resourceCulture); }
        }

        public static string CAPTION_LIBRARY
        {
            get { return ResourceManager.GetString("CAPTION_LIBRARY", resourceCulture); }
        }

        public static string CAPTION_LINEBREAK
        {
            get { return ResourceManager.GetString("CAPTION_LINEBREAK", resourceCulture); }
        }

        public static string CAPTION_NEWPLAYLIST
        {
            get { return ResourceManager.GetString("CAPTION_NEWPLAYLIST", resourceCulture); }
        }

        public static string CAPTION_PARAGRAPHBREAK
        {
            get { return ResourceManager.GetString("CAPTION_PARAGRAPHBREAK", resourceCulture); }
        }

        public static string CAPTION_UNABLE_TO_IMPORT
        {
            get { return ResourceManager.GetString("CAPTION_UNABLE_TO_IMPORT", resourceCulture); }
        }

        public static string CAPTION_WORDAPPLICATION
        {
            get { return ResourceManager.GetString("CAPTION_WORDAPPLICATION", resourceCulture); }
        }

        public static string MESSAGE_UNABLE_TO_IMPORT_FILES
        {
            get { return ResourceManager.GetString("MESSAGE_UNABLE_TO_IMPORT_FILES", resourceCulture); }
        }

        public static string MSG_ERRORIMPORTPRESENTATION
        {
            get { return ResourceManager.GetString("MSG_ERRORIMPORTPRESENTATION", resourceCulture); }
        }

        public static string MSG_FILEISEMPTY
        {
            get { return ResourceManager.GetString("MSG_FILEISEMPTY", resourceCulture); }
        }

        public static string MSG_INVALIDVALUE
        {
            get { return ResourceManager.GetString("MSG_INVALIDVALUE", resourceCulture); }
        }

        public static string MSG_OFFICENOTDETECTED
        {
            get { return ResourceManager.GetString("MSG_OFFICENOTDETECTED", resourceCulture); }
        }

        public static string MSG_VALUETOOSMALL
        {
            get { return ResourceManager.GetString("MSG_VALUETOOSMALL", resourceCulture); }
        }
    }
}
