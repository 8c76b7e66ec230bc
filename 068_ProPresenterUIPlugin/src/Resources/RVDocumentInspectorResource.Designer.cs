namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVDocumentInspectorResource.resx (the values
    ///   are the names).
    /// </summary>
    public class RVDocumentInspectorResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVDocumentInspectorResource()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVDocumentInspectorResource", typeof(RVDocumentInspectorResource).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_UNTITLED
        {
            get { return ResourceManager.GetString("CAPTION_UNTITLED", resourceCulture); }
        }

        public static string MSG_FILEEXIST
        {
            get { return ResourceManager.GetString("MSG_FILEEXIST", resourceCulture); }
        }

        public static string MSG_INVALIDCARECTOR
        {
            get { return ResourceManager.GetString("MSG_INVALIDCARECTOR", resourceCulture); }
        }

        public static string MSG_INVALIDNAME
        {
            get { return ResourceManager.GetString("MSG_INVALIDNAME", resourceCulture); }
        }

        public static string MSG_VALIDPRESENTATIONHEIGHTWIDTH
        {
            get { return ResourceManager.GetString("MSG_VALIDPRESENTATIONHEIGHTWIDTH", resourceCulture); }
        }
    }
}
