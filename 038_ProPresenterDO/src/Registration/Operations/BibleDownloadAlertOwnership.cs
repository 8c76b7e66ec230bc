/*
 * Keeps, per bible id, a list of claims held by callers that report download errors themselves,
 * all guarded by one lock. Claim adds an entry and returns a disposable that marks it disposed;
 * CallerReportsErrors checks the list for live entries.
 */
namespace ProPresenter.DO.Registration.Operations;

public sealed class BibleDownloadAlertOwnership {
	private sealed class Entry {
		public bool Disposed { get; set; }
	}

	private readonly System.Threading.Lock _gate = new();
	private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Entry>> _claims = new(System.StringComparer.Ordinal);

	public System.IDisposable Claim(string bibleId) {
		var claim = new Entry();
		using (_gate.EnterScope()) {
			if (!_claims.TryGetValue(bibleId, out var bibleClaims)) _claims[bibleId] = bibleClaims = [];
			bibleClaims.Add(claim);
		}
		return System.Reactive.Disposables.Disposable.Create(() => { using (_gate.EnterScope()) claim.Disposed = true; });
	}

	public bool CallerReportsErrors(string bibleId, bool terminal = false) {
		using (_gate.EnterScope()) {
			// An id that was never claimed, or whose entries were all removed, reports false.
			if (!_claims.TryGetValue(bibleId, out var claims)) return false;
			var reports = claims.Exists(claim => !claim.Disposed);
			// A terminal query removes the first-added entry, disposed or not, and drops the id
			// once its list is empty.
			if (terminal) Remove(bibleId, claims[0]);
			return reports;
		}
	}

	private void Remove(string bibleId, Entry claim) {
		if (!_claims.TryGetValue(bibleId, out var claims) ||
			!claims.Remove(claim) || claims.Count != 0)
			return;
		_claims.Remove(bibleId);
	}
}
