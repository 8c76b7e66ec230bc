namespace ProPresenter.Common.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the program's localized strings (LocalizedResources.resx).
    /// </summary>
    public class LocalizedResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LocalizedResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.Common.Resources.LocalizedResources", typeof(LocalizedResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ADVANCE_MODULE_INFO
        {
            get { return ResourceManager.GetString("ADVANCE_MODULE_INFO", resourceCulture); }
        }

        public static string ADVANCE_MODULE_NAME
        {
            get { return ResourceManager.GetString("ADVANCE_MODULE_NAME", resourceCulture); }
        }

        public static string ALPHA_KEY_MODULE_INFO
        {
            get { return ResourceManager.GetString("ALPHA_KEY_MODULE_INFO", resourceCulture); }
        }

        public static string ALPHA_KEY_MODULE_NAME
        {
            get { return ResourceManager.GetString("ALPHA_KEY_MODULE_NAME", resourceCulture); }
        }

        public static string EDGE_BLEND_MODULE_INFO
        {
            get { return ResourceManager.GetString("EDGE_BLEND_MODULE_INFO", resourceCulture); }
        }

        public static string EDGE_BLEND_MODULE_NAME
        {
            get { return ResourceManager.GetString("EDGE_BLEND_MODULE_NAME", resourceCulture); }
        }

        public static string MASTERCONTROL_MODULE_INFO
        {
            get { return ResourceManager.GetString("MASTERCONTROL_MODULE_INFO", resourceCulture); }
        }

        public static string MASTERCONTROL_MODULE_NAME
        {
            get { return ResourceManager.GetString("MASTERCONTROL_MODULE_NAME", resourceCulture); }
        }

        public static string MSG_BONJOUR_NOT_INSTALLED
        {
            get { return ResourceManager.GetString("MSG_BONJOUR_NOT_INSTALLED", resourceCulture); }
        }

        public static string MSG_BONJOUR_SERVICE_STOPPED
        {
            get { return ResourceManager.GetString("MSG_BONJOUR_SERVICE_STOPPED", resourceCulture); }
        }

        public static string MULTISCREEN_MODULE_INFO
        {
            get { return ResourceManager.GetString("MULTISCREEN_MODULE_INFO", resourceCulture); }
        }

        public static string MULTISCREEN_MODULE_NAME
        {
            get { return ResourceManager.GetString("MULTISCREEN_MODULE_NAME", resourceCulture); }
        }

        public static string SDI_MODULE_INFO
        {
            get { return ResourceManager.GetString("SDI_MODULE_INFO", resourceCulture); }
        }

        public static string SDI_MODULE_NAME
        {
            get { return ResourceManager.GetString("SDI_MODULE_NAME", resourceCulture); }
        }
    }
}
