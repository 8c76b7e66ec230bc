namespace ProPresenter.UI.SlideEditor.Slide
{
    /// <summary>
    /// One editable message field: its name and the text typed for it.
    /// </summary>
    public class MessagePlaceholder
    {
        public string MessageName { get; set; }

        public string MessageContent { get; set; }
    }
}
