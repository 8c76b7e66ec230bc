/*
 * Holds the look now on the audience screens as its own editable copy, Live, tied to the saved
 * look it came from, which is tracked both as an object and as an ID. GoLive copies a saved look
 * into Live and records it as the original. Save writes Live back to that original, and Reset
 * copies the original into Live. HasChanges is re-raised whenever either look reports
 * DataModified, and edits to Live also publish CurrentLookUpdated. When only the original's ID is
 * known, every change to the look collection tries again to resolve it.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Looks;

public class LiveAudienceLook : NotifyPropertyChangedBase
{
    private readonly IApplicationEventPublisher _eventPublisher;

    private AudienceLook? _original;
    private readonly AudienceLookCollection _audienceLooks;
    private Guid? _originalId;
    public AudienceLook Live { get; }
    
    /// <summary>
    /// Prefers the stored ID, so the value stays correct while the look itself cannot be found yet.
    /// </summary>
    public Guid OriginalID => _originalId ?? _original?.ID ?? Guid.Empty;
    /// <summary>
    /// Is false when there is no original, even if Live has been edited.
    /// </summary>
    public bool HasChanges => _original != null && !IsLive(_original);

    public LiveAudienceLook(IApplicationEventPublisher eventPublisher, string defaultName, AudienceScreenArrangementCollection audienceScreens, AudienceLookCollection audienceLooks)
    {
        _eventPublisher = eventPublisher;
        _audienceLooks = audienceLooks;
        _audienceLooks.CollectionChanged += AudienceLooks_CollectionChanged;
        Live = new AudienceLook(defaultName, audienceScreens);
        Live.DataModified += () =>
                             {
                                 OnPropertyChanged(nameof(HasChanges));
                                 _eventPublisher.Publish(new CurrentLookUpdated(this));
                             };
    }

    private void AudienceLooks_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Runs when an ID is known but no look has been resolved for it, for example when the
        // binder sets it before the looks exist.
        if (_original == null && _originalId.HasValue)
        {
            GoLive(_originalId.Value);
        }
    }

    public bool GoLive(Guid lookId)
    {
        // If no look has that ID, the method returns false and leaves the original and Live
        // unchanged.
        var look = _audienceLooks.FirstOrDefault(l => l.ID == lookId);
        if (look == null)
            return false;
        SetOriginal(look);
        Live.Update(look);
        return true;
    }

    public void Save()
    {
        // Does nothing when no original is set.
        _original?.Update(Live);
    }

    public void Reset()
    {
        Live.Update(_original);
    }
    
    /// <summary>
    /// Moves the DataModified subscription from the old original to the new one, so only the
    /// current original refreshes HasChanges. A null look also clears the ID.
    /// </summary>
    private void SetOriginal(AudienceLook? look)
    {
        if (_original != null)
            _original.DataModified -= OnOriginalDataModified;
        _original = look;
        _originalId = look?.ID;
        if (_original != null)
            _original.DataModified += OnOriginalDataModified;

        OnPropertyChanged(nameof(OriginalID));
        OnPropertyChanged(nameof(HasChanges));
    }

    private void OnOriginalDataModified()
    {
        OnPropertyChanged(nameof(HasChanges));
    }

    public ProAudienceLook Serialize()
    {
        var pro = Live.Serialize();
        // Uses the stored ID first and then the object's ID. The UUID is null when neither is set.
        pro.OriginalLookUuid = _originalId?.ToUUID() ?? _original?.ID.ToUUID();
        return pro;
    }

    public bool IsLive(AudienceLook look)
    {
        // Names must be equal and durations within 0.1 s of each other: 1.0 s and 1.08 s match,
        // but 1.0 s and 1.2 s do not. Screen looks must match item by item through
        // HasSameContentAs.
        return look != null
               && look.Name == Live.Name
               && Math.Abs(look.TransitionDuration.TotalSeconds - Live.TransitionDuration.TotalSeconds) <= 0.1
               && look.ScreenLooks.ContentsMatchExactly(Live.ScreenLooks, (l, r) => l.HasSameContentAs(r));
    }

    internal void LoadDefaults(string name)
    {
        Live.LoadDefaults(name);
        // Detaches the original, so HasChanges becomes false for the loaded defaults.
        SetOriginal(null);
    }

    public static ObjectBinder<LiveAudienceLook, IProAudienceLook> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, LiveAudienceLook left, IProAudienceLook right)
    {
        // Live's own fields are bound through the AudienceLook binder, and this binder adds only
        // the original-look UUID.
        var baseBinder = AudienceLook.CreateBinder(scheduler, entityFactory, left.Live, right);
        var binder = new ObjectBinder<LiveAudienceLook, IProAudienceLook>(left, right, () => baseBinder);
        binder.Bind(l => l.WhenPropertyChanges(nameof(OriginalID)),
                    r => r.OriginalLookUuid.WhenValueChanges,
                    (l, r) => r.OriginalLookUuid.Set(l._originalId ?? l._original?.ID),
                    (r, l) =>
                    {
                        // The ID is stored before GoLive. If no matching look exists yet and no
                        // original is set, AudienceLooks_CollectionChanged can resolve it later.
                        l._originalId = r.OriginalLookUuid.Value;
                        if (l._originalId.HasValue)
                            l.GoLive(l._originalId.Value);
                        else
                            l.SetOriginal(null);
                    }, scheduler: scheduler.Scheduler
                   );
        return binder;
    }
}
