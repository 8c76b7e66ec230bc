#nullable enable

using System;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.DO.Utility;
using Pro.Common.ObjectBinding;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Looks;

public class LiveAudienceLook : NotifyPropertyChangedBase
{
	public AudienceLook Live { get; }

	/// <summary>
	/// The UUID of the library look Live was loaded from - or, while that look is not in the
	/// library, the UUID it is remembered by until it returns. Empty when there is no look.
	/// </summary>
	public Guid OriginalID => _originalId ?? _original?.ID ?? Guid.Empty;

	/// <summary>
	/// True if the Live look does not match its Original AudienceLook
	/// </summary>
	public bool HasChanges =>
		_original is not null && !IsLive(_original);

	public LiveAudienceLook(string defaultName, AudienceScreenArrangementCollection audienceScreens, AudienceLookCollection audienceLooks) {
		_audienceLooks = audienceLooks;
		_audienceScreens = audienceScreens;
		// Library changes let a remembered UUID be linked once its look appears.
		_audienceLooks.CollectionChanged += AudienceLooks_CollectionChanged;
		Live = new(defaultName, audienceScreens);
		Live.DataModified += () => {
			// Changes to the Live AudienceLook might lead to changes from the originating AudienceLook
			OnPropertyChanged(nameof(HasChanges));
		};
	}

	/// <summary>
	/// Changes to the library might mean our original look has been restored. Find the
	/// original by its remembered UUID while it is not linked.
	/// </summary>
	private void AudienceLooks_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
		// Only an unlinked, remembered UUID is looked up again; a linked original is kept whatever
		// the library does.
		if (_original is null && _originalId is not null)
			LinkOriginal(_originalId);
	}

	/// <summary>
	/// Identifies Live against the library look with the given UUID, remembering the UUID
	/// if that look is not in the library.
	/// </summary>
	public void LinkOriginal(Guid? lookId) {
		// A null UUID clears both the original and the remembered UUID.
		var originalLook = lookId is Guid id
			? _audienceLooks.FirstOrDefault(l => l.ID == id)
			: null;
		SetOriginal(originalLook, lookId);
	}

	/// <summary>
	/// Takes the live state from a remote's "go live" message, returning false if the message
	/// includes no data and the look being loaded is one we don't know, so that there is
	/// nothing with which to light the look up.
	/// </summary>
	public bool GoLive(Guid lookId, ProAudienceLook? reportedLook = null) {
		// A library look wins over reported data. Reported data is used only when the UUID is not
		// in the library, and that UUID is then remembered for later linking.
		var originalLook = _audienceLooks.FirstOrDefault(l => l.ID == lookId);
		var look = originalLook ?? (reportedLook is null ? null : AudienceLook.Deserialize(reportedLook, _audienceScreens));
		if (look is null) return false;

		// The original is set before Live is updated, so the HasChanges raised by that update
		// compares against the new original.
		SetOriginal(originalLook, lookId);
		Live.Update(look);
		return true;
	}

	public void Save() {
		if (_original is not null)
			_original.Update(Live);
	}

	public void Reset() {
		Live.Update(_original);
	}

	/// <summary>
	/// Binds Live as an audience look, and the original look's UUID both ways: a stored UUID is
	/// linked to its library look, or remembered until that look appears.
	/// </summary>
	public static ObjectBinder<LiveAudienceLook, IProAudienceLook> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, LiveAudienceLook left, IProAudienceLook right) {
		var liveBinder = AudienceLook.CreateBinder(scheduler, entityFactory, left.Live, right);
		return new ObjectBinder<LiveAudienceLook, IProAudienceLook>(left, right)
			.Bind(l => l.WhenPropertyChanges(nameof(OriginalID)),
				r => r.OriginalLookUuid.WhenValueChanges,
				(l, r) => r.OriginalLookUuid.Set(l._originalId),
				(r, l) => l.LinkOriginal(r.OriginalLookUuid.Value),
				scheduler: scheduler.Scheduler)
			.DoBeforeInitializeRightFromLeft(liveBinder.InitializeRightFromLeft)
			.DoBeforeInitializeLeftFromRight(liveBinder.InitializeLeftFromRight)
			.RegisterChildDisposable(liveBinder);
	}

	private void SetOriginal(AudienceLook? look, Guid? pendingId = null) {
		// The previous original is unhooked so its edits no longer raise HasChanges.
		if (_original is not null)
			_original.DataModified -= OnOriginalDataModified;
		_original = look;
		// While linked, the remembered UUID always equals the original's ID.
		_originalId = look is not null ? look.ID : pendingId;
		if (_original is not null)
			_original.DataModified += OnOriginalDataModified;

		OnPropertyChanged(nameof(OriginalID));
		OnPropertyChanged(nameof(HasChanges));
	}

	private void OnOriginalDataModified() {
		OnPropertyChanged(nameof(HasChanges));
	}

	public ProAudienceLook Serialize() {
		var data = Live.Serialize();
		data.OriginalLookUuid = _originalId?.ToUUID() ?? _original?.ID.ToUUID();
		return data;
	}

	/// <summary>
	/// Returns true if the given AudienceLook look data is the same live look data
	/// </summary>
	public bool IsLive(AudienceLook look) =>
		look is not null &&
		look.Name == Live.Name &&
		Math.Abs(look.TransitionDuration.TotalSeconds - Live.TransitionDuration.TotalSeconds) <= 0.1d &&
		look.ScreenLooks.ContentsMatchExactly(Live.ScreenLooks, (l, r) => l.HasSameContentAs(r));

	/// <summary>
	/// Also drops any remembered UUID, so later library changes relink nothing.
	/// </summary>
	internal void LoadDefaults(string name) {
		Live.LoadDefaults(name);
		// Defaults aren't identified against any look
		SetOriginal(null);
	}

	private AudienceLook? _original;
	private Guid? _originalId;
	private readonly AudienceLookCollection _audienceLooks;
	private readonly AudienceScreenArrangementCollection _audienceScreens;
}
