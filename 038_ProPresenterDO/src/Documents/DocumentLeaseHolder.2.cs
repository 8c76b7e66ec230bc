using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Keeps a document resident while a task or dialog uses it.
/// </summary>
[Disposable]
public sealed partial class DocumentLeaseHolder
{
	private IDocumentLifecycleService _lifecycleService;
	private readonly Lock _gate;
	private IDocumentLease[] _leases;
	/// <summary>
	/// Each Hold numbers its request here; only the newest may install its leases.
	/// </summary>
	private int _newestRequest;

	public DocumentLeaseHolder(IDocumentLifecycleService lifecycleService)
	{
		_lifecycleService = lifecycleService;
		_gate = new Lock();
		_leases = [];
	}

	/// <summary>
	/// Leases the given document instead, releasing any prior lease.
	/// </summary>
	public void Hold(Guid documentId)
	{
		Hold([documentId]);
	}

	/// <summary>
	/// Substitutes each full document for the lightweight form the caller holds,
	/// for work that walks a whole collection such as a search or a property sync.
	/// </summary>
	public void Hold(IEnumerable<Guid> documentIds)
	{
		if (Claim() is not { } request)
		{
			return;
		}

		var leases = new List<IDocumentLease>();
		try
		{
			// Leases taken so far are released if any Acquire throws, so a partial set is never
			// held.
			foreach (var documentId in documentIds)
			{
				leases.Add(_lifecycleService.Acquire(documentId));
			}
		}
		catch
		{
			ReleaseAll(leases);
			throw;
		}
		Settle(request, leases.ToArray());
	}

	public async Task HoldAsync(Guid documentId)
	{
		if (Claim() is not { } request)
		{
			return;
		}

		// Not wrapped like the synchronous overload: a single lease that fails to acquire leaves
		// nothing to release.
		var leases = new[] { await _lifecycleService.AcquireAsync(documentId) };
		Settle(request, leases);
	}

	public void Release()
	{
		IDocumentLease[] previous;
		using (_gate.EnterScope())
		{
			// Bumping the number makes any Hold still in flight discard its leases instead of
			// installing them.
			_newestRequest++;
			previous = _leases;
			_leases = [];
		}
		ReleaseAll(previous);
	}

	private static void ReleaseAll(IEnumerable<IDocumentLease> leases)
	{
		foreach (var lease in leases)
		{
			lease.Dispose();
		}
	}

	/// <summary>
	/// Numbers a request, or returns null once disposed; both happen under the
	/// gate, which is what lets a request decline once a newer one exists.
	/// </summary>
	private int? Claim()
	{
		using (_gate.EnterScope())
		{
			// _disposed belongs to the code generated for the Disposable attribute.
			if (_disposed)
			{
				return null;
			}
			return ++_newestRequest;
		}
	}

	/// <summary>
	/// Releases the acquired leases rather than swapping them in when a newer
	/// request arrived meanwhile, so overlapping work stays correct.
	/// </summary>
	private void Settle(int request, IDocumentLease[] leases)
	{
		IDocumentLease[] stale;
		using (_gate.EnterScope())
		{
			if (_newestRequest != request)
			{
				stale = leases;
			}
			else
			{
				stale = _leases;
				_leases = leases;
			}
		}
		// Leases are disposed outside the gate, since releasing one can reach a residency source.
		ReleaseAll(stale);
	}
}
