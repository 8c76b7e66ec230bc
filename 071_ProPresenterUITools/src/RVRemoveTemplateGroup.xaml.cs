using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Asks whether the template group is to be deleted: DialogResult is true only for Delete.
    /// </summary>
    public partial class RVRemoveTemplateGroup : RVWindow
    {
        public RVRemoveTemplateGroup(string templateGroupName)
        {
            InitializeComponent();
            MessageText.Text = string.Format("Delete the template \"{0}\"?", templateGroupName);
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
