/*
 * A button that either opens TargetPath through ProcessHelper.ShowFileInExplorer or, when
 * IsChoosingFolder is set, shows a folder dialog and stores the chosen path. CanChooseFolder gates
 * both actions, and the base click handling always runs first.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Utility;
using Pro.UI.Utility;

namespace Pro.UI.Controls
{
    public partial class FolderBrowserButton : Button
    {
        public FolderBrowserButton()
        {
            InitializeComponent();
        }

        public string TargetPath
        {
            get => (string)GetValue(TargetPathProperty);
            set => SetValue(TargetPathProperty, value);
        }

        public bool CanChooseFolder
        {
            get => (bool)GetValue(CanChooseFolderProperty);
            set => SetValue(CanChooseFolderProperty, value);
        }

        public bool IsChoosingFolder
        {
            get => (bool)GetValue(IsChoosingFolderProperty);
            set => SetValue(IsChoosingFolderProperty, value);
        }

        /// <summary>
        /// Defaults to an empty string and is not registered to bind two-way by default, so a
        /// binding that must receive the chosen folder needs Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty TargetPathProperty =
            DependencyProperty.Register(nameof(TargetPath), typeof(string), typeof(FolderBrowserButton),
                new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to true, so a new button acts on click unless this is turned off.
        /// </summary>
        public static readonly DependencyProperty CanChooseFolderProperty =
            DependencyProperty.Register(nameof(CanChooseFolder), typeof(bool), typeof(FolderBrowserButton),
                new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Defaults to false, so a new button opens the path instead of the folder dialog.
        /// </summary>
        public static readonly DependencyProperty IsChoosingFolderProperty =
            DependencyProperty.Register(nameof(IsChoosingFolder), typeof(bool), typeof(FolderBrowserButton));

        protected override void OnClick()
        {
            base.OnClick();

            // When false, a click does nothing beyond the base button behavior.
            if (!CanChooseFolder) return;

            if (!IsChoosingFolder)
            {
                ProcessHelper.ShowFileInExplorer(TargetPath);
                return;
            }

            // TargetPath changes only when the dialog returns true; a cancelled dialog leaves the
            // old path in place.
            if (DialogHelper.SelectFolderPath(out var path))
                SetValue(TargetPathProperty, path);
        }
    }
}
