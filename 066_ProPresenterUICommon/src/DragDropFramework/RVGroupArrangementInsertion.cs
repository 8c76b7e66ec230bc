using System.Windows.Media;
using ProPresenter.UI.Common.Enums;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// RVGroupArrangementInsertion class has InsertionDrop and BrushColor
    /// InsertionDrop used to decide where adorner has to be shown
    /// Brush color represents what color adorner has to be shown
    /// </summary>
    public class RVGroupArrangementInsertion
    {
        public DropType InsertionDrop { get; set; }
        private System.Windows.Media.Brush _brushColor;
        public System.Windows.Media.Brush BrushColor 
        {
            get
            {
                return _brushColor;
            }
            set
            {
                // Non-solid brushes make the cast give null and this line throw; a fully
                // transparent solid colour is replaced with gray so the marker stays visible.
                if ((value as SolidColorBrush).Color.A != 0)
                {
                    _brushColor = value;
                }
                else
                {
                    _brushColor = new SolidColorBrush(Colors.Gray);
                }
            }
        }

        public RVGroupArrangementInsertion(DropType insertionDrop)
        {
            InsertionDrop = insertionDrop;
            // New instances start with cyan, so the brush is never null unless assigned one.
            BrushColor = new SolidColorBrush(Colors.Cyan);
        }
    }
}
