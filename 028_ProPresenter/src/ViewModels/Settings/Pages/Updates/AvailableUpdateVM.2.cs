/*
 * Represents one offered update row. Its title, version text and button caption are fixed at
 * construction, and its two commands only run the actions the creator passed in, so the caller
 * decides what the button and the release-notes link do.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;

namespace ProPresenter.ViewModels.Settings.Pages.Updates;

public partial class AvailableUpdateVM : ObservableObject, IAvailableUpdateVM
{
    private readonly Action _buttonAction;
    private readonly Action _showReleaseNotes;

    public AvailableUpdateVM(string title, string version, string buttonName, Action buttonAction, Action showReleaseNotes)
    {
        Title = title;
        Version = version;
        ButtonName = buttonName;
        _buttonAction = buttonAction;
        _showReleaseNotes = showReleaseNotes;
    }

    public string Title { get; }
    public string Version { get; }
    public string ButtonName { get; }

    /// <summary>
    /// [RelayCommand] generates ButtonCommand and ShowReleaseNotesCommand from these methods.
    /// Neither checks its action for null, so a null action passed to the constructor throws when
    /// the command runs.
    /// </summary>
    [SuppressMessage("Usage", "RelayCommandCallSuffixAnalyzer:RelayCommand Call Suffix", Justification = "This is a command, not a button. It's ok this functions as both a command and a 'method'.")]
    [RelayCommand]
    private void Button()
    {
        _buttonAction();
    }

    [SuppressMessage("Usage", "RelayCommandCallSuffixAnalyzer:RelayCommand Call Suffix", Justification = "This is a command, not a button. It's ok this functions as both a command and a 'method'.")]
    [RelayCommand]
    private void ShowReleaseNotes()
    {
        _showReleaseNotes();
    }
}
