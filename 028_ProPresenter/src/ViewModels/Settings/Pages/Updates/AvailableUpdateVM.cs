/*
 * Represents one row in the available-updates list with a title, a version text and one action
 * button. The row does not decide what its buttons do: the two generated commands simply invoke
 * the callbacks supplied by its creator. Depending on the creator, the action button either
 * installs a build or opens a purchase link.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;

namespace ProPresenter.ViewModels.Settings.Pages.Updates;

public partial class AvailableUpdateVM(
    string title,
    string version,
    string buttonName,
    Action buttonAction,
    Action showReleaseNotes)
    : ObservableObject,
        IAvailableUpdateVM
{
    private readonly Action _buttonAction = buttonAction;

    private readonly Action _showReleaseNotes = showReleaseNotes;

    public string Title { get; } = title;

    public string Version { get; } = version;

    public string ButtonName { get; } = buttonName;

    /// <summary>
    /// The RelayCommand generator exposes this as ButtonCommand, which runs whichever action the
    /// creator passed in.
    /// </summary>
    [RelayCommand]
    private void Button()
    {
        _buttonAction.Invoke();
    }

    /// <summary>
    /// Generated as ShowReleaseNotesCommand; the supplied callback decides which release notes are
    /// opened.
    /// </summary>
    [RelayCommand]
    private void ShowReleaseNotes()
    {
        _showReleaseNotes.Invoke();
    }
}
