/*
 * Pushes looks changes to network clients at a throttled rate. A LooksUpdated event is reduced to
 * a snapshot of ID, name and cloned screen looks. When that snapshot differs from the stored one,
 * the base is asked to debounce. When the debounced Publish runs, a message is sent only if the
 * snapshot differs from the one seen at the previous publish. The message is built from the looks
 * collection passed to the constructor, not from the snapshot.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pro.Common.Collections;

using ProPresenter.DO.Events;
using ProPresenter.DO.Looks;

namespace ProPresenter.Controller.NetworkAPI;

class LooksUpdateEventHandler : DebouncedEventSender
{

    readonly IEnumerable<AudienceLook> _looks;
    IEnumerable<LookData> _previous = [];
    IEnumerable<LookData> _current = [];

    public LooksUpdateEventHandler(IEnumerable<AudienceLook> looks, IApplicationEventPublisher applicationEventPublisher) : base(applicationEventPublisher)
    {
        _looks = looks;
        applicationEventPublisher.AddHandler(this);
    }

    protected override EventResult OnEventReceived(IApplicationEvent @event)
    {
        var output = EventResult.Continue;

        if (@event is LooksUpdated looksUpdated)
        {
            // Clones of the screen looks are stored, so the next event is compared against the
            // values as they were at this event.
            var looks = looksUpdated.Looks.Select(l => new LookData(l.ID, l.Name, [.. l.ScreenLooks.Select(s => s.Clone())])).ToArray();
            if (!_current.ContentsMatchExactly(looks))
            {
                _current = looks;
                output = EventResult.Debounce; // We don't send immediately so we can ensure that we dont send the update like 10x per second.
            }
        }

        return output;
    }

    protected override void Publish()
    {
        if (!_previous.ContentsMatchExactly(_current))
        {
            // The message reads _looks as it is now, so it carries the latest state even if
            // several events were folded into one debounce.
            OnSend(LookHandler.UpdateLooks(_looks));
        }
        // Updated even when nothing was sent, so the next publish compares against this snapshot.
        _previous = _current;
    }

    private class LookData(Guid id, string name, IEnumerable<ScreenLook> screenLooks) : IEquatable<LookData>
    {
        public Guid Id { get; } = id;
        public string Name { get; } = name;
        public IEnumerable<ScreenLook> ScreenLooks { get; } = screenLooks;

        /// <summary>
        /// Only the count of screen looks enters the hash; their contents are compared in Equals.
        /// </summary>
        public override int GetHashCode() => (Id, Name, ScreenLooks.Count()).GetHashCode();
        public override bool Equals(object obj) => obj is LookData other && Equals(other);

        public bool Equals(LookData? other)
        {
            return other is not null
                && Id == other.Id
                && Name == other.Name
                && ScreenLooks.ContentsMatchExactly(other.ScreenLooks, (s1, s2) => s1.HasSameContentAs(s2));
        }
    }
}
