/*
 * Backs a panel for editing the stage display message, whose text box is bound to the shared
 * RVPro6StageDisplayViewModel instance. The panel is also shared, through a lazily created static
 * instance. Pressing Return without Shift marks the model's message as visible, and the clear
 * button empties the text and pushes the empty text to the model.
 */
namespace ProPresenter.UI.Plugin.StageDisplay
{
    // Interaction logic for RVPro6StageDisplayMessage.xaml
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Plugin.ViewModel;
    using ProPresenter.UI.Tools;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class RVPro6StageDisplayMessage : DockUndockControl
    {

        #region Instance variables ***********************************************

        /// <summary>
        /// The one panel handed out by GetInstance; it stays null until the first call.
        /// </summary>
        private static RVPro6StageDisplayMessage _instance;

        #endregion Instance variables

        #region Constructor & Destructor *****************************************

        ///<summary>
        ///Constructor
        ///</summary>
        public RVPro6StageDisplayMessage()
        {
            InitializeComponent();
            // Initialize uses the named controls that InitializeComponent creates, so it has to
            // run after it.
            Initialize();
            MessageTextBox.AcceptsControlReturn = true;
        }

        #endregion Constructor & Destructor

        #region Public methods ***************************************************

        /// <summary>
        /// Builds the panel on the first call and returns that same object on every later call.
        /// </summary>
        public static RVPro6StageDisplayMessage GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVPro6StageDisplayMessage();
            }
            return _instance;
        }

        #endregion Public methods

        #region Private methods **************************************************

        private void Initialize()
        {
            // The binding resolves its source through this DataContext, so it is set before the
            // binding expression is fetched and updated.
            DataContext = RVPro6StageDisplayViewModel.GetInstance();
            System.Windows.Data.BindingExpression be = MessageTextBox.GetBindingExpression(TextBox.TextProperty);
            // Writes the box's current text back into the shared model's Message, so
            // the model and the panel start out holding the same message.
            be.UpdateSource();
        }

        private void ActiveStageDisplayMessageToolbar_CrossButtonClick(
            object sender, EventArgs e)
        {
            ToggleVisibility();
        }

        private void MessageTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Return goes on to the text box. Plain Return shows the message and is marked
            // handled, so the text box takes no further action on it.
            if (e.Key == Key.Return && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
            {
                RVPro6StageDisplayViewModel.GetInstance().IsStageDisplayMessageVisible = true;
                e.Handled = true;
            }
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Data.BindingExpression be = MessageTextBox.GetBindingExpression(TextBox.TextProperty);
            // Empties the box and writes the empty text back into the model's Message.
            MessageTextBox.Text = string.Empty;
            be.UpdateSource();
        }

        private void RVStageDisplayMessagePopup_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts the caret in the message box when the panel loads, so typing can start at once.
            this.MessageTextBox.Focus();
        }
        #endregion Private methods
    }
}
