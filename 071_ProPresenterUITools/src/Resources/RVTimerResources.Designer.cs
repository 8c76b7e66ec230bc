namespace ProPresenter.UI.Tools.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVTimerResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVTimerResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVTimerResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Tools.Resources.RVTimerResources", typeof(RVTimerResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MESSAGE_TIME_FORMAT_INCORRECT
        {
            get { return ResourceManager.GetString("MESSAGE_TIME_FORMAT_INCORRECT", resourceCulture); }
        }

        public static string MESSAGE_TIME_FORMAT_INCORRECT_TITLE
        {
            get { return ResourceManager.GetString("MESSAGE_TIME_FORMAT_INCORRECT_TITLE", resourceCulture); }
        }
    }
}
