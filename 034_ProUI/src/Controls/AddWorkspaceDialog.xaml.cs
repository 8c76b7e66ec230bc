/*
 * Backs a dialog that collects a workspace name and a cloud flag. It exposes both, plus an offered
 * flag, as dependency properties so markup can bind to them, and it puts keyboard focus in the
 * name box once loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

public partial class AddWorkspaceDialog : UserControl {
    public static readonly DependencyProperty WorkspaceNameProperty =
        DependencyProperty.Register(nameof(WorkspaceName), typeof(string), typeof(AddWorkspaceDialog));

    public static readonly DependencyProperty IsCloudWorkspaceProperty =
        DependencyProperty.Register(nameof(IsCloudWorkspace), typeof(bool), typeof(AddWorkspaceDialog));

    public static readonly DependencyProperty IsCloudWorkspaceOfferedProperty =
        DependencyProperty.Register(nameof(IsCloudWorkspaceOffered), typeof(bool), typeof(AddWorkspaceDialog));

    public string WorkspaceName {
        get => (string)GetValue(WorkspaceNameProperty);
        set => SetValue(WorkspaceNameProperty, value);
    }

    public bool IsCloudWorkspace {
        get => (bool)GetValue(IsCloudWorkspaceProperty);
        set => SetValue(IsCloudWorkspaceProperty, value);
    }

    public bool IsCloudWorkspaceOffered {
        get => (bool)GetValue(IsCloudWorkspaceOfferedProperty);
        set => SetValue(IsCloudWorkspaceOfferedProperty, value);
    }

    public AddWorkspaceDialog() {
        InitializeComponent();
        // Focus is deferred to Loaded because Keyboard.Focus only takes effect once the element is
        // in a live visual tree.
        Loaded += (s, e) => {
                      Keyboard.Focus(WorkspaceNameTextBox);
                  };
    }

    /// <summary>
    /// Each left-button release on the label flips IsCloudWorkspace, so anything bound to that
    /// property follows a click on the label text.
    /// </summary>
    private void CheckboxLabel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
        IsCloudWorkspace = !IsCloudWorkspace;
    }
}
