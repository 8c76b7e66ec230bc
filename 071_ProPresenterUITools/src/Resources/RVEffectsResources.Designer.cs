namespace ProPresenter.UI.Tools.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of RVEffectsResources.resx (the values
    ///   are the names).
    /// </summary>
    public class RVEffectsResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal RVEffectsResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Tools.Resources.RVEffectsResources", typeof(RVEffectsResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string CAPTION_ADJUST_COLOR
        {
            get { return ResourceManager.GetString("CAPTION_ADJUST_COLOR", resourceCulture); }
        }

        public static string CAPTION_BLUR
        {
            get { return ResourceManager.GetString("CAPTION_BLUR", resourceCulture); }
        }

        public static string CAPTION_BLUR_AMOUNT
        {
            get { return ResourceManager.GetString("CAPTION_BLUR_AMOUNT", resourceCulture); }
        }

        public static string CAPTION_BLUR_RADIUS
        {
            get { return ResourceManager.GetString("CAPTION_BLUR_RADIUS", resourceCulture); }
        }

        public static string CAPTION_BRIGHTNESS
        {
            get { return ResourceManager.GetString("CAPTION_BRIGHTNESS", resourceCulture); }
        }

        public static string CAPTION_CONTRAST
        {
            get { return ResourceManager.GetString("CAPTION_CONTRAST", resourceCulture); }
        }

        public static string CAPTION_EDGE_BLUR
        {
            get { return ResourceManager.GetString("CAPTION_EDGE_BLUR", resourceCulture); }
        }

        public static string CAPTION_HUE
        {
            get { return ResourceManager.GetString("CAPTION_HUE", resourceCulture); }
        }

        public static string CAPTION_SATURATION
        {
            get { return ResourceManager.GetString("CAPTION_SATURATION", resourceCulture); }
        }

        public static string CAPTION_SEPIA
        {
            get { return ResourceManager.GetString("CAPTION_SEPIA", resourceCulture); }
        }

        public static string COLORFILTER
        {
            get { return ResourceManager.GetString("COLORFILTER", resourceCulture); }
        }

        public static string COLORINVERT
        {
            get { return ResourceManager.GetString("COLORINVERT", resourceCulture); }
        }

        public static string GRAYINVERT
        {
            get { return ResourceManager.GetString("GRAYINVERT", resourceCulture); }
        }

        public static string HEATSIGNATURE
        {
            get { return ResourceManager.GetString("HEATSIGNATURE", resourceCulture); }
        }
    }
}
