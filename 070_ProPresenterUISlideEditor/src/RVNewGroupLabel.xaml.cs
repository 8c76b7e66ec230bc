/*
 * Shows a modal dialog that gives a slide's group a label chosen by name. ShowDialog builds the
 * window, remembers the slide and blocks until the window closes. OK validates the text, sets the
 * group's Label to a matching preferences group label or to a new coloured label, and closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Names the group of a slide: a group label of the preferences with that name is used, else a
    /// new label of that name in the group's present colour.
    /// </summary>
    public partial class RVNewGroupLabel : RVWindow
    {
        private RVDisplaySlide _selectedSlide;

        private RVNewGroupLabel()
        {
            InitializeComponent();
        }

        public static void ShowDialog(RVDisplaySlide slide)
        {
            // Returns without showing anything when there is no slide or the slide has no parent
            // group, so OK can rely on both.
            if (slide == null || slide.ParentGroup == null)
                return;
            RVNewGroupLabel labelDialog = new RVNewGroupLabel();
            labelDialog._selectedSlide = slide;
            // The dialog is owned by the main window only when the current thread principal is an
            // IRVSession; otherwise it opens with no owner.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            if (session != null)
            {
                new WindowInteropHelper(labelDialog).Owner = session.MainWindowHandle;
            }
            labelDialog.GroupLabelTextBox.Focus();
            labelDialog.ShowDialog();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // As for slide labels: trimmed, at most 256 characters, and never empty.
            string labelText = GroupLabelTextBox.Text.Trim();
            if (labelText.Length > 256)
                labelText = labelText.Substring(0, 256);
            if (labelText.Length == 0)
            {
                // Clearing the box removes whitespace the user typed, for example "   ", which
                // trims to empty; the dialog stays open.
                GroupLabelTextBox.Text = string.Empty;
                RVMessageBox.Show(SlideEditor.Resources.CommonResources.CAPTION_NAME_MISSING, "");
                GroupLabelTextBox.Focus();
                return;
            }

            RVSlideGroup group = _selectedSlide.ParentGroup;
            // The comparison is exact and case-sensitive, and the first match wins.
            RVColoredLabel label = BO.Common.Preferences.RVPreferencesLabels.GetInstance().GroupLabels.FirstOrDefault(groupLabel => groupLabel.Label == labelText);
            if (label == null)
            {
                // A new label takes the group's current colour, or Transparent when the group has
                // no label. It is assigned to this group only.
                label = new RVColoredLabel(labelText, group.Label != null ? group.Label.LabelColor : System.Windows.Media.Colors.Transparent);
            }
            group.Label = label;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
