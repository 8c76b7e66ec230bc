namespace ProPresenter.UI.Common.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVCommonResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVCommonResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVCommonResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Common.Resources.RVCommonResources", typeof(RVCommonResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MESSAGE_FILE_DOES_NOT_EXIST
        {
            get { return ResourceManager.GetString("MESSAGE_FILE_DOES_NOT_EXIST", resourceCulture); }
        }

        public static string MSG_FILEEXIST
        {
            get { return ResourceManager.GetString("MSG_FILEEXIST", resourceCulture); }
        }
    }
}
