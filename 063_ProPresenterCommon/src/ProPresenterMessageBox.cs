using System.Windows.Forms;

namespace ProPresenter.Common
{
    /// <summary>
    /// The program's plain message box: a text, a caption, the buttons to offer and an icon, with the
    /// button the user chose as the result.
    /// </summary>
    public class ProPresenterMessageBox
    {
        public DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
