/*
 * Asks for a new group name in a modal dialog that is created once in the constructor and returns
 * the typed name to the caller.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public class CreateGroupVM : NotifyPropertyChangedBase
{
    private readonly CreateGroup _dialog;

    public string Name
    {
        get => _name;
        set => SetValue(ref _name, value);
    }

    public ICommand CreateCommand => new RelayCommand(OnCreateCommand, CanCreate);

    private string _name = string.Empty;

    public CreateGroupVM()
    {
        _dialog = new CreateGroup().WithDataContext(this);
    }

    internal bool ShowDialog(out string name)
    {
        var dialogResult = _dialog.ShowDialog();
        name = Name;
        // The name is returned even when the dialog is cancelled, so callers must check the bool
        // first.
        return dialogResult.HasValue && dialogResult.Value;
    }

    private void OnCreateCommand()
    {
        if (_dialog != null)
        {
            _dialog.DialogResult = true;
            _dialog.Close();
        }
    }

    private bool CanCreate() => string.IsNullOrEmpty(Name) is false;
}
