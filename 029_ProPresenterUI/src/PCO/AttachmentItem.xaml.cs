using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PCO
{
    public partial class AttachmentItem
    {
        /// <summary>
        /// Shows the icon and file name of its attachment (its DataContext).
        /// </summary>
        public AttachmentItem()
        {
            InitializeComponent();
        }
    }
}
