namespace ProPresenter.UI.SlideEditor.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVSlideEditorResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVSlideEditorResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVSlideEditorResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.SlideEditor.Resources.RVSlideEditorResources", typeof(RVSlideEditorResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MESSAGE_DELETE_SLIDE_CONFIRMATION
        {
            get { return ResourceManager.GetString("MESSAGE_DELETE_SLIDE_CONFIRMATION", resourceCulture); }
        }
    }
}
