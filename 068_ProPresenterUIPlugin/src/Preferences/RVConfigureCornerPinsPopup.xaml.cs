/*
 * A single lazily created dialog hosts the corner pin editor. OK from the editor sets
 * DialogResult, and closing clears the instance.
 */
using ProPresenter.Common;
using ProPresenter.UI.Common;
using System;
using System.Windows;

namespace ProPresenter.UI.Plugin.Preferences
{
	/// <summary>
	/// Interaction logic for RVConfigureCornerPinsPopup.xaml
	/// </summary>
	internal partial class RVConfigureCornerPinsPopup
    {
        #region FIELDS & PROPERTIES

        //Singleton.
        private static RVConfigureCornerPinsPopup _instance = null;

        /// <summary>
        /// Returns the open window if there is one, otherwise builds a new one.
        /// </summary>
        public static RVConfigureCornerPinsPopup GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVConfigureCornerPinsPopup();
            }

            return _instance;
        }

        #endregion FIELDS & PROPERTIES

        #region CONSTRUCTORS

        RVConfigureCornerPinsPopup()
        {
            this.InitializeComponent();
        }

        #endregion CONSTRCUTORS

        #region Events

        /// <summary>
        /// Clearing the instance makes the next GetInstance create a fresh window, since a closed
        /// WPF window cannot be shown again.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _instance = null;
        }
                
        /// <summary>
        /// Setting DialogResult closes a window opened with ShowDialog and returns true to the
        /// caller.
        /// </summary>
        private void OkCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ResetCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        #endregion EVENTS
    }
}
