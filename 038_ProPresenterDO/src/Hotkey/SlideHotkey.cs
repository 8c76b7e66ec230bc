/*
 * Represents a slide hotkey as a key plus fixed scrim display settings: an orange, non-editable
 * label shown at the top left in preview lists.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.DO.Hotkey
{
    public sealed record SlideHotkey(Key Key) : IScrimSource
    {
        public Color Color => Colors.Orange;
        public ScrimPosition Position => ScrimPosition.TopLeft;
        public DisplayMode DisplayMode => DisplayMode.Label;
        public bool IsEditable => false;
        public ListViewType ListViewType => ListViewType.Preview;
    }
}
