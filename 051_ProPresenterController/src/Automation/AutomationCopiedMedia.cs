using Pro.CoreApplication.Media;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Props;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Coordinates Core registration for every copied file. The direct service call, rather than
/// background media maintenance, gives the copy one all-or-nothing prepare/rollback boundary.
/// </summary>
public sealed class AutomationCopiedMedia : IDisposable
{
    private readonly FileMediaBase[] _files;
    private readonly List<FileMediaBase> _registered = [];
    private readonly HashSet<Guid> _retained = [];

    /// <summary>
    /// Starts from the exact file values returned by a successful source operation.
    /// </summary>
    public AutomationCopiedMedia(IEnumerable<FileMediaBase> files)
    {
        // Each identity is registered once, keeping its first occurrence. The collectors below
        // return duplicates.
        _files = files.DistinctBy(media => media.ID).ToArray();
    }

    /// <summary>
    /// Collects launches and slide media that live on slide cues (including file elements
    /// nested inside custom slides). Preserves every duplicate occurrence.
    /// </summary>
    public static IEnumerable<FileMediaBase> Files(IEnumerable<SlideCue> cues)
    {
        return cues.SelectMany(cue =>
        {
            var launches = ((Pro.DO.Triggering.Cue)cue).Actions.OfType<MediaAction>()
                .Select(action => action.FileMedia);
            // BackgroundMedia that is not file media becomes null here. The trailing OfType drops
            // it, along with null launch media.
            var cueFiles = cue.SlideAction?.Slide is not CustomSlide slide ? Array.Empty<FileMediaBase>() :
                CustomSlide.GetTrackedMediaFromElements(slide.Elements)
                    .OfType<FileMediaBase>()
                    .Append(slide.BackgroundMedia as FileMediaBase);
            return launches.Concat(cueFiles);
        }).OfType<FileMediaBase>();
    }

    /// <summary>
    /// Collects launches that live in the source presentation tree. Slide backgrounds are
    /// cue scoped.
    /// </summary>
    public static IEnumerable<FileMediaBase> Files(PresentationBase presentation)
    {
        return Files(presentation.ArrangementGroups.SelectMany(group => group.Cues)).Concat(
            presentation.PresentationTimeline.Actions.OfType<MediaAction>().Select(action => action.FileMedia)
                .OfType<FileMediaBase>());
    }

    /// <summary>
    /// Collects the media attached to a prop's slide and launch cues.
    /// </summary>
    public static IEnumerable<FileMediaBase> Files(IPropCue cue)
    {
        var launches = cue.Actions.OfType<MediaAction>().Select(action => action.FileMedia);
        var background = ((SlideAction?)cue.SlideAction)?.Slide is not CustomSlide slide ? Array.Empty<FileMediaBase>() :
            CustomSlide.GetTrackedMediaFromElements(slide.Elements)
                .OfType<FileMediaBase>()
                .Append(slide.BackgroundMedia as FileMediaBase);
        return launches.Concat(background).OfType<FileMediaBase>();
    }

    /// <summary>
    /// Retains the registration after the source object has been withdrawn and cleaned up.
    /// </summary>
    public void Retain() => Retain(_files);

    /// <summary>
    /// Retains only the supplied files. Callers use this when Core's post-move cleanup removes
    /// the copy of a shared file, while another target still references the same identity.
    /// </summary>
    public void Retain(IEnumerable<FileMediaBase> files)
    {
        _retained.UnionWith(files.Select(media => media.ID));
    }

    /// <summary>
    /// Prepares every file made available by the copy, running the caller's guard before and
    /// after each group is registered. An empty or failed response aborts the preparation.
    /// </summary>
    public async Task PrepareAsync(Action validate, CancellationToken cancellationToken)
    {
        // Each helper gets one service call covering all of its files.
        foreach (var group in _files.GroupBy(media => media.Helpers))
        {
            cancellationToken.ThrowIfCancellationRequested();
            // The guard runs again after the await because state can change while registration is
            // pending.
            validate();
            var media = group.ToArray();
            // Files are recorded before the await, so a group whose call throws or returns a
            // failure is still withdrawn by RollbackAsync.
            _registered.AddRange(media);
            var registrationResponses = await group.Key.AddToMediaServiceAsync(media, true, true);
            // An empty response counts as failure too. In that case the error list is empty,
            // because only non-OK responses are listed.
            if (!registrationResponses.Any() || registrationResponses.Any(response => response is not IMediaServiceOkResponse))
                throw new AutomationException("unavailable", "Core could not prepare the copied media.",
                    AutomationPayload.Of(new PrepareErrorDetails(registrationResponses.Where(response => response is not IMediaServiceOkResponse).Select(response => response.ToString()!).ToList())));
            validate();
        }
    }

    internal sealed record PrepareErrorDetails(List<string> Errors);
    internal sealed record RollbackErrorDetails(string Cause, List<string> CleanupErrors);

    /// <summary>
    /// Removes this failed operation's usage records and restores helper notification
    /// ownership. A failure here must remain visible; otherwise the destination could receive
    /// command rollback while its Core references would dangle.
    /// </summary>
    public async Task RollbackAsync(Exception originalError)
    {
        var errors = new List<string>();
        // Retained identities are skipped, so registrations another target still uses survive the
        // rollback.
        foreach (var group in _registered.Where(media => !_retained.Contains(media.ID)).GroupBy(media => media.Helpers))
        {
            // Each group is withdrawn on its own, and its error is collected, so one failing
            // helper does not stop cleanup of the rest.
            try
            {
                var response = await group.Key.WithdrawAsync(group.ToArray(), true, null);
                if (response is not IMediaServiceOkResponse)
                    errors.Add(response.ToString()!);
            }
            catch (Exception cleanupException)
            {
                errors.Add(cleanupException.Message);
            }
        }

        // This walks _files, not _registered, so groups never reached by PrepareAsync are also
        // disconnected. Retained identities keep their notifications.
        foreach (var media in _files.Where(media => !_retained.Contains(media.ID)))
            media.DisconnectMediaNotifications();

        if (errors.Count > 0)
            throw new AutomationException("unavailable",
                "The copy failed and some prepared media references could not be withdrawn.",
                AutomationPayload.Of(new RollbackErrorDetails(originalError.Message, errors)));
    }

    /// <summary>
    /// Lets go of the files nobody retained: their media notifications are disconnected, as
    /// RollbackAsync does.
    /// </summary>
    public void Dispose()
    {
        foreach (var media in _files.Where(media => !_retained.Contains(media.ID)))
            media.DisconnectMediaNotifications();
    }
}
