/*
 * Holds one audience look: a named set of per-screen looks, one for each screen in the shared
 * audience screen arrangement, plus a transition duration kept between 0 and 5 seconds at
 * one-decimal precision. Changes to the name, the duration or any screen look all raise the single
 * DataModified event. The screen looks are rebuilt against the arrangement through
 * ReconcileScreenLooks, and the look is kept in step with its entity by CreateBinder. It also
 * round-trips through the protobuf form with Serialize and Deserialize.
 */
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Looks;

public class AudienceLook : NotifyPropertyChangedBase, ICloneable<AudienceLook>, IIdentifiable, ITriggerable
{
    private readonly AudienceScreenArrangementCollection _audienceScreens;
    /// <summary>
    /// A new look gets a fresh ID here, which Deserialize replaces only when the stored UUID
    /// parses.
    /// </summary>
    private Guid _id = Guid.NewGuid();
    private string _name;
    private TimeSlice _transitionDuration = DefaultTransitionDuration;

    public Guid ID => _id;

    public string Name
    {
        get => _name;
        set => SetValue(nameof(Name), ref _name, value, OnDataModified);
    }

    public ScreenLookCollection ScreenLooks { get; }

    public TimeSlice TransitionDuration
    {
        get => _transitionDuration;
        set => SetValue(nameof(TransitionDuration), ref _transitionDuration, SanitizeTransitionDuration(value), OnDataModified);
    }

    public event Action? DataModified;

    /// <summary>
    /// Builds an empty look with no screen looks; Deserialize relies on this so it can add the
    /// stored screen looks without duplicating ones for the current arrangement. Subscribing here
    /// makes any screen look change bubble up as this look's DataModified.
    /// </summary>
    internal AudienceLook(AudienceScreenArrangementCollection audienceScreens)
    {
        _name = string.Empty;
        _audienceScreens = audienceScreens;
        ScreenLooks = new ScreenLookCollection();
        ScreenLooks.DataModified += OnDataModified;
    }

    public AudienceLook(string name, AudienceScreenArrangementCollection audienceScreens)
        : this(audienceScreens)
    {
        _name = name;
        // Starts with one screen look per screen currently in the arrangement.
        CreateScreenLooks();
    }

    public void Update(AudienceLook other)
    {
        if (other == null)
        {
            return;
        }

        // Goes through the setters, so the incoming duration is sanitized again and change
        // notifications fire; the ID is left as it is.
        Name = other.Name;
        TransitionDuration = other.TransitionDuration;
        ScreenLooks.Update(other.ScreenLooks);
    }

    private void CreateScreenLooks()
    {
        IEnumerableExtensions.ForEach(_audienceScreens.Select(x => x.ID), ScreenLooks.AddScreenLook);
    }

    /// <summary>
    /// Treats as stale any screen look whose screen no longer appears in the arrangement.
    /// </summary>
    public void ReconcileScreenLooks()
    {
        ReconcileScreenLooks(look => _audienceScreens.All(a => a.ID != look.ScreenId));
    }

    /// <summary>
    /// Removes only looks whose screen ID is set and listed in the given set; looks with no screen
    /// ID are kept.
    /// </summary>
    public void ReconcileScreenLooks(IReadOnlySet<Guid> removedScreenIds)
    {
        ReconcileScreenLooks(look => look.ScreenId is { } id && removedScreenIds.Contains(id));
    }

    private void ReconcileScreenLooks(Func<ScreenLook, bool> isStale)
    {
        // The stale looks are copied to a list first so the collection is not modified while it is
        // being enumerated.
        ScreenLooks.Where(isStale).ToList().ForEach(ScreenLooks.RemoveScreenLook);

        // After the removal, every arrangement screen without a look gets a new one, so each
        // remaining screen ends with a look.
        var newScreens = _audienceScreens.Where(a => ScreenLooks.All(l => l.ScreenId != a.ID)).ToList();
        foreach (var screen in newScreens)
        {
            ScreenLooks.AddScreenLook(screen.ID);
        }
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// Keeps a look and its entity in step: id, name, transition duration and the screen looks.
    /// </summary>
    public static Pro.Common.ObjectBinding.ObjectBinder<AudienceLook, IProAudienceLook> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, AudienceLook left, IProAudienceLook right)
    {
        // The screen looks have their own binder; it initializes before this one in either
        // direction and is registered as a child of it.
        var screenLooksBinder = ScreenLookCollection.CreateBinder(scheduler, entityFactory, left.ScreenLooks, right.ScreenLooks);

        return new Pro.Common.ObjectBinding.ObjectBinder<AudienceLook, IProAudienceLook>(left, right)
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ID)), r => r.Uuid.WhenValueChanges,
                (l, r) => r.Uuid.Set(l.ID),
                (r, l) => l.SetValue(nameof(ID), ref l._id, r.Uuid.Value),
                uiScheduler: scheduler.Scheduler)
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(Name)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name),
                (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value ?? string.Empty),
                uiScheduler: scheduler.Scheduler)
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(TransitionDuration)), r => r.TransitionDuration.WhenValueChanges,
                (l, r) => r.TransitionDuration.Set(l.TransitionDuration.TotalSeconds),
                (r, l) => l.SetValue(nameof(TransitionDuration), ref l._transitionDuration, SanitizeTransitionDuration(TimeSlice.FromSeconds(r.TransitionDuration.Value))),
                uiScheduler: scheduler.Scheduler)
            .DoBeforeInitializeLeftFromRight(screenLooksBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(screenLooksBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(screenLooksBinder);
    }

    public ProAudienceLook Serialize()
    {
        var proto = new ProAudienceLook()
        {
            Uuid = ID.ToUUID(),
            Name = Name,
            TransitionDuration = TransitionDuration.TotalSeconds,
        };
        proto.ScreenLooks.AddRange(ScreenLooks.Select(s => s.Serialize()));
        return proto;
    }

    public static AudienceLook Deserialize(ProAudienceLook proto, AudienceScreenArrangementCollection audienceScreens)
    {
        AudienceLook al = new(audienceScreens)
        {
            Name = proto.Name,
            TransitionDuration = TimeSlice.FromSeconds(proto.TransitionDuration),
        };
        // If the UUID is missing or unreadable, the look keeps the fresh ID from the field
        // initializer.
        if (Guid.TryParse(proto.Uuid?.String, out var id))
        {
            al._id = id;
        }
        proto.ScreenLooks.Select(ScreenLook.Deserialize).ForEach(al.ScreenLooks.AddScreenLook);
        return al;
    }

    public AudienceLook Clone()
    {
        // The copy gets its own new ID and starts from screen looks built for the current
        // arrangement before they are updated from this one.
        AudienceLook look = new(_name, _audienceScreens) {
            TransitionDuration = TransitionDuration,
        };
        look.ScreenLooks.Update(ScreenLooks);
        return look;
    }

    public static readonly TimeSlice MinimumTransitionDuration = TimeSlice.Zero;
    public static readonly TimeSlice MaximumTransitionDuration = TimeSlice.FromSeconds(5);
    public static readonly TimeSlice DefaultTransitionDuration = TimeSlice.FromSeconds(1);

    private static TimeSlice SanitizeTransitionDuration(TimeSlice value)
    {
        // Rounds to one decimal place, then clamps: 1.26 s becomes 1.3 s, 7.04 s becomes 7.0 s and
        // then 5 s, and -0.5 s becomes 0 s.
        return MathHelper.Clamp(TimeSlice.FromSeconds(Math.Round(value.TotalSeconds, 1)), MinimumTransitionDuration, MaximumTransitionDuration);
    }

    /// <summary>
    /// Resets the ID, name and duration only; the screen looks are left unchanged.
    /// </summary>
    internal void LoadDefaults(string name)
    {
        _id = Guid.NewGuid();
        Name = name;
        TransitionDuration = DefaultTransitionDuration;
    }
}
