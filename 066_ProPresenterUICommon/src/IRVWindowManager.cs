using System.Windows;
using System.Windows.Forms;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Keeps track of the program's open windows and forms (see <see cref="RVWindow.WindowManager"/>).
    /// </summary>
    public interface IRVWindowManager
    {
        void Register(Window instance);
        void Register(Form instance);
        void Unregister(Window instance);
        void Unregister(Form instance);
        void ReorderWindows();
    }
}
