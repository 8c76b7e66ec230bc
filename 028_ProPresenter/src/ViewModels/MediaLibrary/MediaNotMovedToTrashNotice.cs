/*
 * Watches the media service for lists of paths that could not be moved to the Trash and shows each
 * list in a localized dialog. The constructor subscribes, each notification builds the message on
 * the notifying thread and hands the dialog to the UI dispatcher, and Dispose ends the
 * subscription.
 */
namespace ProPresenter.ViewModels.MediaLibrary;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.CoreApplication.Media.V2;
using Pro.Localization.Services;
using Pro.UI.DialogService;

public sealed class MediaNotMovedToTrashNotice : IDisposable
{
    /// <summary>
    /// At most this many paths are named; the rest are summarized as a count.
    /// </summary>
    public const int ListedPaths = 10;

    private readonly IMessageDialogService messageDialogService;
    private readonly ILocalization localization;
    private readonly IUiDispatcher dispatcher;
    private readonly IErrorReporter errorReporter;

    private readonly IDisposable _subscription;

    public MediaNotMovedToTrashNotice(
        IMediaServiceV2 mediaService,
        IMessageDialogService messageDialogService,
        ILocalization localization,
        IUiDispatcher dispatcher,
        IErrorReporter errorReporter)
    {
        this.messageDialogService = messageDialogService;
        this.localization = localization;
        this.dispatcher = dispatcher;
        this.errorReporter = errorReporter;
        // A field initializer cannot name the instance method Show, so the subscription starts here.
        _subscription = mediaService.WhenMediaNotMovedToTrash.Subscribe(Show);
    }

    public void Dispose()
    {
        // After this, later notifications no longer raise dialogs.
        _subscription.Dispose();
    }

    public string Message(IReadOnlyList<string> paths)
    {
        var listedPaths = paths.Take(ListedPaths).ToList();
        // With 13 paths, the first 10 are listed and a line reporting 3 more is added, formatted
        // as N0 in the loaded culture; with 10 or fewer, no such line is added.
        if (paths.Count > ListedPaths)
        {
            listedPaths.Add(localization.Get("MEDIA_BIN_MOVE_TO_TRASH_FAILED_more", (paths.Count - ListedPaths).ToString("N0", localization.LoadedCulture)));
        }

        return localization.Get("MEDIA_BIN_MOVE_TO_TRASH_FAILED_description", string.Join(Environment.NewLine, listedPaths));
    }

    private void Show(IReadOnlyList<string> paths)
    {
        var message = Message(paths);
        // Any exception from showing the dialog goes to the error reporter.
        dispatcher.InvokeAsync(
                () => messageDialogService.ShowDialog(
                    null,
                    localization.Get("MEDIA_BIN_MOVE_TO_TRASH_FAILED_title"),
                    message,
                    [new ButtonDescriptor(localization.Get("GLOBAL_OK_BUTTON_title"), true)])
            )
            .ExecuteAsync(exception => errorReporter.Error(exception, "Could not show the media not moved to the Trash"));
    }
}
