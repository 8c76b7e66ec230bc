/*
 * A button that, when clicked, either shows TargetPath in the system file browser or, in choosing
 * mode, asks for a folder and stores the result in TargetPath. CanChooseFolder gates both actions.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Utility;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

public partial class FolderBrowserButton: Button
{
    public static readonly DependencyProperty TargetPathProperty =
        DependencyProperty.Register(nameof(TargetPath), typeof(string), typeof(FolderBrowserButton),
            new FrameworkPropertyMetadata(string.Empty));

    public static readonly DependencyProperty CanChooseFolderProperty =
        DependencyProperty.Register(nameof(CanChooseFolder), typeof(bool), typeof(FolderBrowserButton),
            new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty IsChoosingFolderProperty =
        DependencyProperty.Register(nameof(IsChoosingFolder), typeof(bool), typeof(FolderBrowserButton));

    public FolderBrowserButton() => InitializeComponent();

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

    protected override void OnClick()
    {
        // The base call runs first, so Click handlers and any command still fire even when the
        // checks below stop the action.
        base.OnClick();

        // When false, the click does nothing beyond the base behaviour, and the path is not shown
        // either.
        if (!CanChooseFolder)
        {
            return;
        }

        if (!IsChoosingFolder)
        {
            ProcessHelper.ShowFileInExplorer(TargetPath);
            return;
        }

        // A cancelled dialog returns false and leaves TargetPath as it was.
        if (DialogHelper.SelectFolderPath(out string path))
        {
            SetValue(TargetPathProperty, path);
        }
    }
}
