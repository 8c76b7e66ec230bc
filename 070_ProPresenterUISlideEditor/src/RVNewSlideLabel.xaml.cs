/*
 * Shows a modal dialog that reads a label name and either applies it to one or more slides or
 * creates a standalone label that is returned to the caller. Each static ShowDialog overload fills
 * at most one target field, owns the dialog to the session's main window handle and shows it
 * modally. The OK click and the Return key run the same steps: trim the text, cap it at 256
 * characters and reject empty input. Then ApplyLabel runs for each slide, or CreateLabel runs when
 * there is no slide. The dialog stays open until _isLabelSet becomes true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO;
using ProPresenter.UI.Common;
using System.Threading;
using ProPresenter.BO.Common.Preferences;
using System.Windows.Interop;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for RVNewSlideLabel.xaml
    /// </summary>
    public partial class RVNewSlideLabel : RVWindow
    {
        #region Private Variables
        /// <summary>
        /// This is set by the collection overload. It is checked before _selectedSlide, so only one
        /// target path runs per click.
        /// </summary>
        IEnumerable<RVDisplaySlide> _selectedSlides = null;
        RVDisplaySlide _selectedSlide = null;
        /// <summary>
        /// ShowDialogForSlideLabel returns this value. It stays null if the user cancels.
        /// </summary>
        RVColoredLabel _slideLabel = null;
        RVNamedColor _selectedColor = null;
        /// <summary>
        /// The dialog closes on OK or Return only while this is true. ApplyLabel changes it, and
        /// creating a standalone label sets it.
        /// </summary>
        bool _isLabelSet = false;
        #endregion

        #region Properties
        /// <summary>
        /// CreateLabel reads this color. When it is null, the new label is transparent.
        /// </summary>
        public RVNamedColor SelectedColor
        {
            get { return _selectedColor; }
            set { _selectedColor = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor is private, so instances come only from the static ShowDialog methods.
        /// </summary>
        private RVNewSlideLabel()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        #region OKButton Click Handler
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            // Trimming comes before the length cap. For example, 300 characters after trimming are
            // cut to the first 256.
            String labelString = SlideLabelTextBox.Text.Trim();
            if (labelString.Length > 256)
                labelString = labelString.Substring(0, 256);

            // Input made only of spaces trims to empty, so the box is cleared, a message is shown
            // and the dialog stays open.
            if (labelString == string.Empty)
            {
                SlideLabelTextBox.Text = string.Empty;
                RVMessageBox.Show(string.Format(SlideEditor.Resources.CommonResources.CAPTION_NAME_MISSING), "");
                SlideLabelTextBox.Focus();
                return;
            }
            else if (_selectedSlides != null)
            {
                // Suppose two slides are selected and "Add label" is checked. The first slide's
                // new label is added to the preferences. The second slide then matches that label
                // and is given the same instance, because _isLabelSet is already true.
                foreach (var selectedSlide in _selectedSlides)
                {
                    ApplyLabel(selectedSlide, labelString);
                }
            }
            else if (_selectedSlide != null)
            {
                ApplyLabel(_selectedSlide, labelString);
            }
            else
            {
                _slideLabel = CreateLabel(labelString);
                _isLabelSet = true;
            }
            // When the name matched an existing label on the first slide, only the alert was
            // shown, and the dialog stays open so the user can edit the name.
            if (_isLabelSet)
                Close();
        }
        #endregion

        #region CancelButton Click Handler
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion

        #region Window Loaded Handler
        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, even if Loaded
        /// fires more than once.
        /// </summary>
        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Window parentWindow = Window.GetWindow(this);
            parentWindow.KeyDown -= HandleKeyPress;
            parentWindow.KeyDown += HandleKeyPress;
        }
        #endregion
        #region HandleKeyPress (KeyDown event handler)
        /// <summary>
        /// These steps repeat OK's logic for the Return key. Setting e.Handled marks the key as
        /// processed, including when input is rejected.
        /// </summary>
        private void HandleKeyPress(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                String labelString = SlideLabelTextBox.Text.Trim();
                if (labelString.Length > 256)
                    labelString = labelString.Substring(0, 256);

                if (labelString == string.Empty)
                {
                    SlideLabelTextBox.Text = string.Empty;
                    RVMessageBox.Show(string.Format(SlideEditor.Resources.CommonResources.CAPTION_NAME_MISSING), "");
                    e.Handled = true;
                    SlideLabelTextBox.Focus();
                    return;
                }
                else if (_selectedSlides != null)
                {
                    foreach (var selectedSlide in _selectedSlides)
                    {
                        ApplyLabel(selectedSlide, labelString);
                    }
                }
                else if (_selectedSlide != null)
                {
                    ApplyLabel(_selectedSlide, labelString);
                }
                else
                {
                    _slideLabel = CreateLabel(labelString);
                    _isLabelSet = true;
                }
                if (_isLabelSet)
                    Close();
                e.Handled = true;
            }
        }
        #endregion
        #endregion

    
        #region Helper Methods
        /// <summary>
        /// A null collection shows no dialog at all.
        /// </summary>
        public static void ShowDialog(IEnumerable<RVDisplaySlide> slides)
        {
            if (slides != null)
            {
                RVNewSlideLabel labelDialog = new RVNewSlideLabel();
                labelDialog._selectedSlides = slides;
                // The session comes from Thread.CurrentPrincipal. Its main window handle becomes
                // the owner through WindowInteropHelper, so the dialog is owned by the main
                // window.
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                var helper = new WindowInteropHelper(labelDialog);
                helper.Owner = session.MainWindowHandle;
                labelDialog.SlideLabelTextBox.Focus();
                labelDialog.ShowDialog();
            }
        }

        public static void ShowDialog(RVDisplaySlide slide)
        {
            if (slide != null)
            {
                RVNewSlideLabel labelDialog = new RVNewSlideLabel();

                labelDialog._selectedSlide = slide;
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                var helper = new WindowInteropHelper(labelDialog);
                helper.Owner = session.MainWindowHandle;
                labelDialog.SlideLabelTextBox.Focus();
                labelDialog.ShowDialog();
            }
        }

        public static RVColoredLabel ShowDialogForSlideLabel()
        {
            RVNewSlideLabel labelDialog = new RVNewSlideLabel();

            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            var helper = new WindowInteropHelper(labelDialog);
            helper.Owner = session.MainWindowHandle;
            labelDialog.SlideLabelTextBox.Focus();
            labelDialog.ShowDialog();
            // The result is null unless OK or Return created a standalone label before the dialog
            // closed.
            return labelDialog._slideLabel;

        }

        /// <summary>
        /// Names are compared with exact, case-sensitive equality against the preference slide
        /// labels. A match shows an alert and leaves _isLabelSet false, unless an earlier slide
        /// already set it, in which case the matching label is assigned. Otherwise a new label
        /// instance is created and assigned to the slide.
        /// </summary>
        private void ApplyLabel(RVDisplaySlide selectedSlide, string labelText)
        {
            if (selectedSlide != null)
            {
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                RVColoredLabel displaySlideColoredLabel = null;
                // The search stops at the first label whose text is exactly equal, so only that
                // one match is used.
                foreach (RVColoredLabel currentLabel in session.ProPreferences.Labels.SlideLabels)
                {
                    if (currentLabel.Label == labelText)
                    {
                        displaySlideColoredLabel = currentLabel;
                        if (!_isLabelSet)
                        {
                            string error = string.Format(SlideEditor.Resources.CommonResources.CAPTION_SAME_NAME_ALERT);
                            RVMessageBox.Show(error, "");
                            _isLabelSet = false;
                            SlideLabelTextBox.Focus();
                        }
                        break;
                    }
                }
                // When no preference label matched, a new label is created, assigned, and the
                // dialog is allowed to close.
                if (displaySlideColoredLabel == null)
                {
                    displaySlideColoredLabel = CreateLabel(labelText);
                    selectedSlide.Label = displaySlideColoredLabel;
                    _isLabelSet = true;
                }
                else
                {
                    if (_isLabelSet)
                    {
                        selectedSlide.Label = displaySlideColoredLabel;
                    }
                }
            }
        }

        private RVColoredLabel CreateLabel(string labelText)
        {
            // Transparent is used when no color was chosen.
            Color labelColor = Colors.Transparent;
            if (SelectedColor != null)
            {
                labelColor = SelectedColor.Color;
            }
            RVColoredLabel displaySlideColoredLabel = new RVColoredLabel(labelText, labelColor);

            // The label is added to the preferences slide labels only when the box is checked.
            // Later ApplyLabel calls can then find it by name.
            if (AddLabelCheckBox.IsChecked.Value)
            {
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                session.ProPreferences.Labels.SlideLabels.Add(displaySlideColoredLabel);
            }
            return displaySlideColoredLabel;
        }

        #endregion

     }
}
