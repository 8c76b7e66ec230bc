/*
 * StageDisplay only loads its XAML, and StageLayoutAssignmentList is a drag-and-drop list of
 * screen arrangements.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.Stage
{
    /// <summary>
    /// Interaction logic for StageDisplay.xaml
    /// </summary>
    public partial class StageDisplay : UserControl
    {
        public StageDisplay()
        {
            this.InitializeComponent();
        }
    }

    public class StageLayoutAssignmentList : DragDropListBox<ScreenArrangementBase>
    {
        public StageLayoutAssignmentList() : base()
        {
        }

        /// <summary>
        /// The drag-drop collection is its ItemsSource, cast; it is null when ItemsSource does not
        /// implement IDragDropCollection.
        /// </summary>
        protected override IDragDropCollection<ScreenArrangementBase> SourceCollection => this.ItemsSource as IDragDropCollection<ScreenArrangementBase>;
    }
}
