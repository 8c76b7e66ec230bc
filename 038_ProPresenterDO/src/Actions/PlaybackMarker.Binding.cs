using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using ActionEntity = Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker;

namespace ProPresenter.DO.Actions;

public partial class PlaybackMarker
{
    /// <summary>
    /// Binds the marker's ID, time, colour and name to its stored form. Values coming from the
    /// store record no undo.
    /// </summary>
    public IReadOnlyObjectBinder<IPlaybackMarker, ActionEntity> Bind(IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IEntityFactory entityFactory, ActionEntity right)
        => new ObjectBinder<IPlaybackMarker, ActionEntity>(this, right)
            .Bind(
                l => l.WhenPropertyChanges(nameof(ID)),
                r => r.Uuid.WhenValueChanges,
                (l, r) => r.Uuid.Set(l.ID),
                (r, l) => ((PlaybackMarker)l).ID = r.Uuid.Value,
                uiScheduler: scheduler.Scheduler)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Timestamp)),
                r => r.Time.WhenValueChanges,
                (l, r) => r.Time.Set(l.Timestamp.TotalSeconds),
                (r, l) => ((PlaybackMarker)l).SetTimestampFromEntity(TimeSlice.FromSeconds(r.Time.Value)),
                uiScheduler: scheduler.Scheduler)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Color)),
                r => r.Color.WhenValueChanges,
                (l, r) => r.Color.Set(l.Color.ToEntityColor()),
                (r, l) => ((PlaybackMarker)l).SetColor(r.Color.Value.ToColor(), false),
                uiScheduler: scheduler.Scheduler)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Name)),
                r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name),
                (r, l) => ((PlaybackMarker)l).SetName(r.Name.Value, false),
                uiScheduler: scheduler.Scheduler);
}
