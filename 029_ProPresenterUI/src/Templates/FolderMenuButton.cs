using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;

using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.Templates;

/// <summary>
/// A button that renders a menu for the <see cref="ThemeContainer"/> it is bound to in the <see cref="ThemeBrowser"/>.
/// </summary>
[TemplatePart(Name = PART_Name, Type = typeof(EditableTextBlock))]
public class FolderMenuButton : Button
{
    private const string PART_Name = "PART_Name";

    /// <summary>
    /// A dependency property for <see cref="RenameFolderCommand"/>.
    /// </summary>
    public static readonly DependencyProperty RenameFolderCommandProperty =
        DependencyProperty.Register(nameof(RenameFolderCommand), typeof(ICommand<ThemeFolderRenameRequest>), typeof(FolderMenuButton));

    /// <summary>
    /// A command that can be bound to the <see cref="EditableTextBlock"/> in the template to allow for easier binding from the
    /// ContextMenu.
    /// </summary>
    public ICommand BeginRenameCommand { get; }

    private EditableTextBlock _editTextBlock;

    /// <summary>
    /// A command that is invoked when the user enters a new folder name.
    /// </summary>
    public ICommand<ThemeFolderRenameRequest> RenameFolderCommand
    {
        get { return (ICommand<ThemeFolderRenameRequest>)GetValue(RenameFolderCommandProperty); }
        set { SetValue(RenameFolderCommandProperty, value); }
    }

    static FolderMenuButton()
    {
        // Makes the control use the default style keyed to FolderMenuButton rather than the one
        // for Button.
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(FolderMenuButton), new FrameworkPropertyMetadata(typeof(FolderMenuButton)));
    }

    ///<inheritdoc/>
    public FolderMenuButton()
    {
        BeginRenameCommand = new RelayCommand(() =>
        {
            _editTextBlock?.EnterEditMode();
        });
    }

    /// <inheritdoc/>
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Detach from the previous template part so a reapplied template does not leave a stale
        // handler that would also raise renames.
        if (_editTextBlock != null)
            _editTextBlock.TextCommitted -= EditTextBlock_TextCommitted;

        _editTextBlock = GetTemplateChild(PART_Name) as EditableTextBlock;
        if (_editTextBlock != null)
        {
            // Rename mode is entered only through BeginRenameCommand, not by clicking the name.
            _editTextBlock.ClickToEdit = false;
            _editTextBlock.TextCommitted += EditTextBlock_TextCommitted;
        }
    }

    /// <inheritdoc/>
    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        var editTextBlock = _editTextBlock;
        if (editTextBlock != null)
        {
            // While renaming, a press over the text box must reach the text box instead of
            // starting a button press.
            if (editTextBlock.IsInEditMode && editTextBlock.IsMouseOver)
                return;
        }

        base.OnMouseLeftButtonDown(e);
    }

    /// <inheritdoc/>
    protected override void OnClick()
    {
        // Prevents clicks from acting on the button while the name is being edited.
        if (_editTextBlock?.IsInEditMode != true)
            base.OnClick();
    }

    private void EditTextBlock_TextCommitted(EditableTextBlock __, string text)
    {
        // A commit is dropped unless the DataContext is a ThemeContainer and a command is bound.
        if (DataContext is ThemeContainer theme)
            RenameFolderCommand?.Invoke(new ThemeFolderRenameRequest(theme, text));
    }
}
