using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PCO;

/// <summary>
/// Interaction logic for AttachmentItem.xaml
/// </summary>
public partial class AttachmentItem : UserControl
{
    public AttachmentItem()
    {
        // All content comes from the markup; this type adds no behaviour.
        InitializeComponent();
    }
}
