namespace ProPresenter.UI.Tools.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the strings of ToolsResources.resx (the values
    ///   are the names).
    /// </summary>
    public class ToolsResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ToolsResources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Tools.Resources.ToolsResources", typeof(ToolsResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string MENU_ITEM_ADD_SLIDE_TO_TEMPLATE_GROUP
        {
            get { return ResourceManager.GetString("MENU_ITEM_ADD_SLIDE_TO_TEMPLATE_GROUP", resourceCulture); }
        }

        public static string MENU_ITEM_EDIT_TEMPLATE_GROUP
        {
            get { return ResourceManager.GetString("MENU_ITEM_EDIT_TEMPLATE_GROUP", resourceCulture); }
        }

        public static string MENU_ITEM_REMOVE_TEMPLATE_GROUP
        {
            get { return ResourceManager.GetString("MENU_ITEM_REMOVE_TEMPLATE_GROUP", resourceCulture); }
        }

        public static string MESSAGE_PROGRESS_STATUS
        {
            get { return ResourceManager.GetString("MESSAGE_PROGRESS_STATUS", resourceCulture); }
        }
    }
}
