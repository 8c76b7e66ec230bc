/*
 * Wraps WPF's MessageBox behind the program's own button and result enums. Every Show overload
 * fills in the default title and no owner, then calls the four-argument form. That form maps the
 * buttons in, shows a modal box and maps the pressed button back.
 */
using System.Windows;

namespace ProPresenter.UI.Common
{
    public enum RVMessageButtons
    {
        OK,
        /// <summary>
        /// Ok is an alias with the same value as OK, so the two compare equal and behave the same.
        /// </summary>
        Ok = OK,
        OKCancel,
        YesNo
    }

    public enum RVDialogResults
    {
        /// <summary>
        /// None comes first, so it is the default value of an unset result.
        /// </summary>
        None,
        OK,
        Cancel,
        Yes,
        No
    }

    /// <summary>
    /// The program's message box: a message with a title and a choice of buttons, answered with
    /// the button pressed.
    /// </summary>
    public static class RVMessageBox
    {
        private const string DefaultTitle = "ProPresenter";

        public static RVDialogResults Show(string message)
        {
            return Show(message, DefaultTitle, RVMessageButtons.OK, null);
        }

        public static RVDialogResults Show(string message, string title)
        {
            return Show(message, title, RVMessageButtons.OK, null);
        }

        public static RVDialogResults Show(string message, RVMessageButtons buttons)
        {
            return Show(message, DefaultTitle, buttons, null);
        }

        public static RVDialogResults Show(string message, RVMessageButtons buttons, Window owner)
        {
            return Show(message, DefaultTitle, buttons, owner);
        }

        public static RVDialogResults Show(string message, string title, RVMessageButtons buttons)
        {
            return Show(message, title, buttons, null);
        }

        public static RVDialogResults Show(string message, string title, RVMessageButtons buttons, Window owner)
        {
            // Any value other than OKCancel or YesNo, including an undefined cast value, shows a
            // plain OK box.
            MessageBoxButton button = buttons == RVMessageButtons.OKCancel ? MessageBoxButton.OKCancel
                                    : buttons == RVMessageButtons.YesNo ? MessageBoxButton.YesNo
                                    : MessageBoxButton.OK;
            MessageBoxResult result = owner != null
                ? System.Windows.MessageBox.Show(owner, message, title, button)
                : System.Windows.MessageBox.Show(message, title, button);
            // Results outside the four mapped ones, such as MessageBoxResult.None, come back as
            // RVDialogResults.None.
            switch (result)
            {
                case MessageBoxResult.OK:
                    return RVDialogResults.OK;
                case MessageBoxResult.Cancel:
                    return RVDialogResults.Cancel;
                case MessageBoxResult.Yes:
                    return RVDialogResults.Yes;
                case MessageBoxResult.No:
                    return RVDialogResults.No;
                default:
                    return RVDialogResults.None;
            }
        }
    }
}
