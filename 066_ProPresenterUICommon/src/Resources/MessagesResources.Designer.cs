namespace ProPresenter.UI.Common.Resources
{
    /// <summary>
    ///   A strongly-typed resource class for the message box texts (MessagesResources.resx), looked
    ///   up by message id.
    /// </summary>
    internal class MessagesResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal MessagesResources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProPresenter.UI.Common.Resources.MessagesResources", typeof(MessagesResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
