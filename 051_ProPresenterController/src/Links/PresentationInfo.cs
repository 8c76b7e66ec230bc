/*
 * Holds a presentation's name and announcement name, and fetches its notes lazily by reading the
 * cue's current slide on the UI dispatcher. The fetched notes are cached under a lock, so later
 * reads skip the dispatcher.
 */
using System.Threading;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Controller.Links;

public class PresentationInfo : IPresentationInfo
{
    public string PresentationName { get; }
    public string AnnouncementName { get; }
    public string Notes
    {
        get
        {
            // The lock guards the stored value; the dispatcher call runs outside it, so the
            // first stored value wins and later reads see the stored value.
            using (_notesGate.EnterScope())
            {
                if (_notes.HasValue)
                {
                    return _notes.Value;
                }
            }

            var notes = _dispatcher.Invoke(() =>
            {
                // A null link anywhere in this chain (cue info, slide or parent presentation)
                // yields an empty string, which is cached like real notes and never refetched.
                return _cueInfo?.OriginalCurrentSlide?.Source.ParentPresentation?.Notes ?? string.Empty;
            });

            using (_notesGate.EnterScope())
            {
                if (!_notes.HasValue)
                {
                    _notes.Value = notes;
                }

                return _notes.Value;
            }
        }
    }

    private readonly ISlideCueInfo _cueInfo;
    private readonly IUiDispatcher _dispatcher;
    private readonly Lock _notesGate = new();
    /// <summary>
    /// Tracks "not fetched yet" through HasValue, so a cached empty string still counts as fetched.
    /// </summary>
    private readonly Optional<string> _notes = new();

    /// <summary>
    /// The cue info may be null; the Notes getter handles that case.
    /// </summary>
    public PresentationInfo(string presentationName, string announcementName, ISlideCueInfo cueInfo, IUiDispatcher dispatcher)
    {
        PresentationName = presentationName;
        AnnouncementName = announcementName;

        _cueInfo  = cueInfo;
        _dispatcher = dispatcher;
    }
}
