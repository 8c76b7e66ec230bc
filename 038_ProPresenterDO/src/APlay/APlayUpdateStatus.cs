/*
 * Tracks whether a newer content version exists for each pair of service id and content version.
 * It caches one observable mark per pair and recomputes marks when a service's latest version
 * changes or when checking is switched on or off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.APlay;

public sealed class APlayUpdateStatus
{
	private readonly IAPlayServiceVersions _versions;
	private readonly Dictionary<(string ServiceId, string ContentVersion), APlayUpdateMark> _marks = [];

	private bool _isChecking = true;

	public APlayUpdateStatus(IAPlayServiceVersions versions)
	{
		_versions = versions;
		// Only marks whose key holds the changed service id are recomputed.
		_versions.Changed += serviceId => Refresh(key => key.ServiceId == serviceId);
	}

	public bool IsChecking
	{
		get => _isChecking;
		set {
			if (_isChecking == value) {
				return;
			}
			_isChecking = value;
			// Turning checking off clears every mark, and turning it back on recomputes every
			// mark.
			Refresh(_ => true);
		}
	}

	public APlayUpdateMark MarkFor(ProviderReference service)
	{
		var key = (service.ParentId, service.ContentVersion);
		if (!_marks.TryGetValue(key, out var mark)) {
			mark = new APlayUpdateMark { IsAvailable = IsAvailable(key) };
			// The mark is cached, so every caller asking for the same pair shares one notifying
			// object.
			_marks[key] = mark;
		}
		return mark;
	}

	private bool IsAvailable((string ServiceId, string ContentVersion) key)
	{
		if (key.ServiceId.Length == 0 || key.ContentVersion.Length == 0 || !IsChecking) {
			return false;
		}
		var latest = _versions.Latest(key.ServiceId);
		// An update counts only when a latest version is known and differs: latest "5" against
		// version "4" gives true, while a null or empty latest gives false.
		return latest?.Length is > 0 && latest != key.ContentVersion;
	}

	private void Refresh(Func<(string ServiceId, string ContentVersion), bool> affected)
	{
		foreach (var (key, mark) in _marks.Where(pair => affected(pair.Key)).ToList()) {
			mark.IsAvailable = IsAvailable(key);
		}
	}
}

public sealed class APlayUpdateMark : NotifyPropertyChangedBase
{
	private bool _isAvailable;

	public bool IsAvailable
	{
		get => _isAvailable;
		internal set => SetValue(ref _isAvailable, value);
	}
}
