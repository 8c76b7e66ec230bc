/*
 * Shows a modal confirmation dialog whose title is a localized string with the group name filled
 * in, and reports whether the user chose to join.
 */
using System.Windows.Input;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public class GroupJoinCofirmationVM
{
    private readonly GroupJoinConfirmation _dialog;

    public string Title { get; }
    public ICommand JoinCommand => new RelayCommand(OnJoinCommand);

    public GroupJoinCofirmationVM(string name)
    {
        Title = LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title", name);
        _dialog = new GroupJoinConfirmation().WithDataContext(this);
    }

    internal bool ShowDialog()
    {
        var dialogResult = _dialog.ShowDialog();
        // Any close other than the join command leaves DialogResult false or null, so the method
        // returns false.
        return dialogResult.HasValue && dialogResult.Value;
    }

    private void OnJoinCommand()
    {
        if (_dialog != null)
        {
            _dialog.DialogResult = true;
            _dialog.Close();
        }
    }
}
