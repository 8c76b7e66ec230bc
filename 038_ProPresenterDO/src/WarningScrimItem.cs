/*
 * A scrim source that carries only a warning message; every other property is fixed, making it a
 * top-left label that cannot be edited.
 */
namespace ProPresenter.DO
{
    public class WarningScrimItem : IScrimSource
    {
        public string Message { get; }
        public ScrimPosition Position => ScrimPosition.TopLeft;
        public DisplayMode DisplayMode => DisplayMode.Label;
        public bool IsEditable => false;

        public ListViewType ListViewType => ListViewType.Content;

        public WarningScrimItem(string message)
        {
            Message = message;
        }
    }
}
