/*
 * Shows a non-blocking progress dialog for an import, driven entirely by the importer's
 * ProgressChanged events. The first non-null report after a reset creates the content and opens
 * the window, and later reports update title, detail and fraction in place. A null report ends the
 * showing: Close shuts the window and clears all state for the next import. If the user closes the
 * window first, later reports of that import are ignored until the null report arrives. Cancel
 * swaps the detail text, disables its own command and asks the importer to stop.
 */
using ProPresenter.DO.APlay;
using ProPresenter.UI.APlay;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.Localization;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.ViewModels.APlay;

public sealed class APlayImportProgressPresenter
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly IAPlayServiceImporter _importer;
    private Window _window;
    private APlayImportProgressContent _content;
    /// <summary>
    /// Set only when the user closes the window, and cleared only by Close, so a dismissed dialog
    /// stays closed for the rest of that import.
    /// </summary>
    private bool _dismissed;
    /// <summary>
    /// Set by Cancel and cleared by Close; while set, the cancel command is disabled and every
    /// update keeps the cancelling message.
    /// </summary>
    private bool _cancelling;

    public APlayImportProgressPresenter(IMessageDialogService messageDialogService,
        IAPlayServiceImporter importer)
    {
        _messageDialogService = messageDialogService;
        _importer = importer;
        // Every report reaches this handler, including the null one that ends an import.
        importer.ProgressChanged += OnProgressChanged;
    }

    private void OnProgressChanged(APlayImportProgress progress)
    {
        // A null report means the import has finished or stopped, so the dialog closes and all
        // state resets.
        if (progress is null)
        {
            Close();
            return;
        }

        // Once dismissed the showing is over - ignore any late updates.
        if (_dismissed)
        {
            return;
        }

        _content ??= NewContent();
        _content.Title = LocalizedStrings.Get("APLAY_IMPORT_PROGRESS_LOADING_title", progress.ServiceName);
        _content.Detail = DetailFor(progress);
        _content.Fraction = progress.Fraction;

        // The window opens once per showing; later reports change the same content object, which
        // the open window keeps displaying.
        if (_window is null)
        {
            _window = _messageDialogService.ShowDialogNonBlocking(
                null,
                _content,
                Array.Empty<ButtonDescriptor>(),
                DialogIcon.WithHiddenIcon);
            _window.Closed += OnWindowClosed;
            // The shared message-dialog plate is a rounded layer of its own, so the
            // open-content wash would render a second rounded background over it.
            if (_window.TryFindResource(Pro.UI.Themes.Brushes.WindowBackground) is Brush plateBackground)
            {
                _window.Background = plateBackground;
            }
        }
    }

    private string DetailFor(APlayImportProgress progress)
    {
        // Without this, a report arriving after Cancel would replace the cancelling message with
        // the item name.
        if (_cancelling)
        {
            return LocalizedStrings.Get("APLAY_IMPORT_PROGRESS_CANCELLING_message");
        }

        return string.IsNullOrEmpty(progress.ItemName)
            ? LocalizedStrings.Get("APLAY_IMPORT_PROGRESS_STARTING_message")
            : LocalizedStrings.Get("APLAY_IMPORT_PROGRESS_IMPORTING_message", progress.ItemName);
    }

    private APlayImportProgressContent NewContent()
    {
        return new APlayImportProgressContent
        {
            CancelToolTip = LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"),
            CancelCommand = new RelayCommand(Cancel, () => !_cancelling)
        };
    }

    private void Cancel()
    {
        _cancelling = true;
        if (_content is not null)
        {
            // Shows the message at once rather than waiting for the next progress report.
            _content.Detail = LocalizedStrings.Get("APLAY_IMPORT_PROGRESS_CANCELLING_message");
        }

        _importer.Cancel();
    }

    private void Close()
    {
        var window = _window;
        if (window is not null)
        {
            // Unhooking first keeps OnWindowClosed from setting _dismissed, which would otherwise
            // hide the next import's dialog.
            window.Closed -= OnWindowClosed;
            window.Close();
        }

        _window = null;
        _content = null;
        _dismissed = false;
        _cancelling = false;
    }

    private void OnWindowClosed(object sender, EventArgs e)
    {
        // The user closed the window, so the next report must not reopen it.
        _dismissed = true;
        _window = null;
        _content = null;
    }
}
