using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PCO
{
    public partial class AttachmentItem
    {
        /// <summary>
        /// Shows a fixed attachment label and icons; no data binding.
        /// </summary>
        public AttachmentItem()
        {
            InitializeComponent();
        }
    }
}
