namespace ProPresenter.UI.Plugin.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVPlaylistControlResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVPlaylistControlResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVPlaylistControlResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Plugin.Resources.RVPlaylistControlResources", typeof(RVPlaylistControlResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CM_DELETE_GROUP
        {
            get { return ResourceManager.GetString("CM_DELETE_GROUP", resourceCulture); }
        }

        public static string CM_DELETE_PLAYLIST
        {
            get { return ResourceManager.GetString("CM_DELETE_PLAYLIST", resourceCulture); }
        }

        public static string CM_EXPORT_PLAYLIST
        {
            get { return ResourceManager.GetString("CM_EXPORT_PLAYLIST", resourceCulture); }
        }

        public static string MSG_CONVERT_TO_NON_PCO
        {
            get { return ResourceManager.GetString("MSG_CONVERT_TO_NON_PCO", resourceCulture); }
        }
    }
}
