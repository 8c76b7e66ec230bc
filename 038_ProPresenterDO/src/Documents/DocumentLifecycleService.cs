using Nito.AsyncEx;
using Pro.CoreApplication.Document;
using Pro.Common.Logging;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Holds the full inventory of the library's documents: whether each one
/// is resident, and which views still point at it.
/// </summary>
public sealed class DocumentLifecycleService : IDocumentLifecycleService, IDisposable
{
	/// <summary>
	/// Guards the catalogue, sources and transition counters; never held while calling into a
	/// source.
	/// </summary>
	private readonly Lock _gate = new Lock();

	/// <summary>
	/// Created on first materialisation that needs a hand-off, so a service whose documents are all
	/// resident never starts the thread.
	/// </summary>
	private readonly Lazy<AsyncContextThread> _materializationThread =
		new(() => new AsyncContextThread());

	private readonly Dictionary<DocumentType, IDocumentResidencySource> _sources = [];
	private readonly Dictionary<Guid, DocumentState> _documents = [];
	/// <summary>
	/// Starts set because no transition is running; Dispose waits on it.
	/// </summary>
	private readonly ManualResetEventSlim _transitionsIdle = new(initialState: true);
	private int _transitionsRunning;
	private bool _disposed;

	public void RegisterSource(DocumentType documentType, IDocumentResidencySource source)
	{
		lock (_gate)
		{
			_sources[documentType] = source;
		}
	}

	public void MarkUnloaded(Guid documentId, DocumentType documentType)
	{
		lock (_gate)
		{
			if (_documents.TryGetValue(documentId, out var state))
			{
				state.IsResident = false;
			}
			else
			{
				// An unknown document is catalogued as not resident, so a later Acquire
				// materialises it.
				_documents[documentId] = new DocumentState(documentType) { IsResident = false };
			}
		}
	}

	public void Forget(Guid documentId)
	{
		int strandedLeases;
		lock (_gate)
		{
			if (!_documents.Remove(documentId, out var state))
			{
				return;
			}
			// A lease now names a document nothing will ever materialise. Count
			// the strays so that failure stays visible instead of accumulating silently.
			strandedLeases = state.Leases;
		}
		if (strandedLeases > 0)
		{
			Log.Info("[{0}] Forgot document {1} with {2} leases still held.", nameof(DocumentLifecycleService), documentId, strandedLeases);
		}
	}

	public Task<IDocumentLease> AcquireAsync(Guid documentId)
	{
		// Resident documents leave without a thread hand-off: the marshalling cost
		// is only worth paying when the document actually has to materialise.
		var residentLease = TryAcquireWithoutMaterializing(documentId);
		if (residentLease is not null)
		{
			return Task.FromResult(residentLease);
		}

		return _materializationThread.Value.Factory.Run(() => Acquire(documentId));
	}

	/// <summary>
	/// Takes the lease when the document has no transition in flight and is
	/// already resident; otherwise returns null for the caller to materialise.
	/// </summary>
	private IDocumentLease? TryAcquireWithoutMaterializing(Guid documentId)
	{
		DocumentState state;
		lock (_gate)
		{
			if (!_documents.TryGetValue(documentId, out var current))
			{
				return Unregistered(documentId);
			}
			state = current;
		}

		// TryEnter rather than wait: a busy transition sends the caller to the materialisation
		// thread instead of blocking it.
		if (!state.Transition.TryEnter())
		{
			return null;
		}

		LifecycleLease lease;
		try
		{
			lock (_gate)
			{
				// The state may have been forked or removed between the two locks, and only a
				// resident, current state may hand out a lease without materialising.
				if (!_documents.TryGetValue(documentId, out var current)
					|| !ReferenceEquals(current, state)
					|| !state.IsResident)
				{
					return null;
				}

				state.TakeLease();
				lease = new LifecycleLease(this, state, documentId);
			}
		}
		finally
		{
			state.Transition.Exit();
		}

		PublishPending(state, documentId);
		return lease;
	}

	public IDocumentLease Acquire(Guid documentId)
	{
		DocumentState state;
		LifecycleLease lease;
		// Loops until the lease is taken on the state that is current while its transition gate is
		// held.
		while (true)
		{
			var current = Find(documentId);
			if (current == null)
			{
				return Unregistered(documentId);
			}

			using (current.Transition.EnterScope())
			{
				lock (_gate)
				{
					if (!IsCurrent(documentId, current))
					{
						// A forked state is not a conflict: retry against the document's
						// current state, which other lifecycle operations may have changed.
						continue;
					}
					// The lease is taken before materialising so that an unload racing in cannot
					// evict the document once it is loaded.
					current.TakeLease();
				}

				try
				{
					// Runs while this state's transition gate is still held; the gate is a Lock,
					// so the nested EnterScope inside re-enters it on the same thread.
					EnsureMaterialized(documentId);
				}
				catch
				{
					// No lease was handed out, so none may be stranded.
					Release(documentId, current);
					throw;
				}

				state = current;
				lease = new LifecycleLease(this, state, documentId);
			}
			break;
		}

		// Published after the gate is released so a source's handlers can call back into the
		// service.
		PublishPending(state, documentId);
		return lease;
	}

	public bool TryUnloadUnused(Guid documentId, Func<bool>? stillEvictable = null)
	{
		var state = Find(documentId);
		if (state == null)
		{
			// Unknown document, so there is nothing to evict.
			return false;
		}

		if (!state.Transition.TryEnter())
		{
			// Materialisation or a competing unload owns the state, so back off.
			return false;
		}

		IDocumentResidencySource? source = null;
		IDocumentResidencySource? unloaded = null;
		try
		{
			lock (_gate)
			{
				// A lease taken, an eviction already done, or a fork since Find all cancel the
				// unload.
				if (!IsCurrent(documentId, state)
					|| state.Leases > 0
					|| !state.IsResident)
				{
					return false;
				}

				// A consumer with nothing leased can still veto the unload at the last instant.
				if (stillEvictable is not null && !stillEvictable())
				{
					return false;
				}

				source = _sources.GetValueOrDefault(state.DocumentType);
			}

			// A missing source or a disposed service both count as a failed unload, and residency
			// is left as it was.
			if (!RunTransition(() => source?.Unload(documentId) == true))
			{
				return false;
			}

			MarkUnloadedUnlessReplaced(documentId, state);
			unloaded = source;
			Log.Info("[{0}] Unloaded idle document {1}.", nameof(DocumentLifecycleService), documentId);
			return true;
		}
		finally
		{
			state.Transition.Exit();
			// Published after the gate is released, and only when the unload succeeded.
			unloaded?.PublishUnloaded(documentId);
		}
	}

	public bool IsResident(Guid documentId)
	{
		lock (_gate)
		{
			return _documents.TryGetValue(documentId, out var state) && state.IsResident;
		}
	}

	public int LeaseCount(Guid documentId)
	{
		lock (_gate)
		{
			return _documents.TryGetValue(documentId, out var state) ? state.Leases : 0;
		}
	}

	public int ResidentCount(DocumentType documentType)
	{
		lock (_gate)
		{
			return _documents.Values.Count(state => state.IsResident && state.DocumentType == documentType);
		}
	}

	private void Release(Guid documentId, DocumentState state)
	{
		lock (_gate)
		{
			if (!IsCurrent(documentId, state))
			{
				return;
			}
			// No floor at zero: a Release whose lease was never taken would drive the count
			// negative.
			state.Leases--;
		}
		// Runs outside _gate because ReportUnused waits on the transition gate.
		ReportUnused(documentId);
	}

	public IDocumentInterest CreateInterest()
	{
		return new DocumentInterest(this);
	}

	/// <summary>
	/// Moves an interest at a new target, reserving it before the target
	/// materialises so the unused report that materialisation triggers can see
	/// its own instance as held.
	/// </summary>
	private bool Repoint(DocumentInterest interest, Guid? documentId, bool disposing, out Guid? vacated)
	{
		vacated = null;
		lock (_gate)
		{
			if (interest.Disposed)
			{
				return false;
			}

			var previousTarget = interest.Target;
			var previousCounted = interest.Counted;
			// Set before the same-target check, so disposing an interest that already points
			// nowhere still marks it disposed.
			interest.Disposed = disposing;
			if (previousTarget == documentId)
			{
				return true;
			}

			DocumentState? counted = null;
			// A target not yet catalogued is recorded without a lease; Counted stays null, so
			// moving away later releases nothing.
			if (documentId is { } newId && _documents.TryGetValue(newId, out var state))
			{
				state.TakeLease();
				counted = state;
			}
			interest.Target = documentId;
			interest.Counted = counted;

			if (previousCounted != null)
			{
				// The new target is counted before the old one is released, so an interest
				// repointed at its own target is skipped by the equality check above.
				previousCounted.Leases--;
				vacated = previousTarget;
			}
			return true;
		}
	}

	private void ReportUnused(Guid documentId)
	{
		var state = Find(documentId);
		if (state == null)
		{
			return;
		}

		using (state.Transition.EnterScope())
		{
			IDocumentResidencySource? source;
			lock (_gate)
			{
				if (!IsCurrent(documentId, state)
					|| state.Leases > 0
					|| !state.IsResident
					|| state.ReportedUnused)
				{
					return;
				}
				state.ReportedUnused = true;
				source = _sources.GetValueOrDefault(state.DocumentType);
			}
			if (source == null)
			{
				return;
			}
			// Called under the transition gate, so no materialisation or unload of this state can
			// run alongside the report.
			source.ReleaseUnused(documentId);
		}
	}

	private void PublishPending(DocumentState state, Guid documentId)
	{
		IDocumentResidencySource? source;
		lock (_gate)
		{
			source = _sources.GetValueOrDefault(state.DocumentType);
		}
		if (source != null)
		{
			source.PublishMaterialized(documentId);
		}
	}

	/// <summary>
	/// Materializes the document if it is not already resident. The caller
	/// holds a lease, so eviction waits on the transition gate.
	/// </summary>
	private IDocumentResidencySource? EnsureMaterialized(Guid documentId)
	{
		while (true)
		{
			var current = Find(documentId);
			if (current == null)
			{
				// The document left the library, so there is no lifecycle source left to name.
				return null;
			}

			using (current.Transition.EnterScope())
			{
				IDocumentResidencySource? source;
				lock (_gate)
				{
					if (!IsCurrent(documentId, current))
					{
						// The state was forked while waiting for the transition gate.
						continue;
					}

					if (current.IsResident)
					{
						return null;
					}
					source = _sources.GetValueOrDefault(current.DocumentType);
				}

				// A failed or refused materialisation leaves IsResident false, so the next acquire
				// tries again.
				if (RunTransition(() => source?.TryMaterialize(documentId) == true))
				{
					MarkResidentUnlessReplaced(documentId, current);
					// The source is returned so the caller can publish after the gate is released.
					return source;
				}
				return null;
			}
		}
	}

	public void Dispose()
	{
		lock (_gate)
		{
			if (_disposed)
			{
				return;
			}
			_disposed = true;
		}

		// Blocks until every transition already counted has finished; later ones see _disposed and
		// return false.
		_transitionsIdle.Wait();
		_transitionsIdle.Dispose();
	}

	/// <summary>
	/// Counts a running transition, runs it, and signals idle once no
	/// transitions remain; returns false for a service already disposed.
	/// </summary>
	private bool RunTransition(Func<bool> transition)
	{
		using (_gate.EnterScope())
		{
			if (_disposed)
			{
				return false;
			}
			// Only the first concurrent transition resets the event, and only the last one sets
			// it, so for example three overlapping transitions raise it just once.
			if (_transitionsRunning++ == 0)
			{
				_transitionsIdle.Reset();
			}
		}

		try
		{
			return transition();
		}
		finally
		{
			using (_gate.EnterScope())
			{
				if (--_transitionsRunning == 0)
				{
					_transitionsIdle.Set();
				}
			}
		}
	}

	private static InertLease Unregistered(Guid documentId)
	{
		// Guid.Empty is leased silently and still gets an inert lease.
		if (documentId != Guid.Empty)
		{
			// Leasing something this service has never catalogued, or dropped in
			// Forget, means the caller is working off a snapshot that outlived the
			// document: worth seeing in the log.
			Log.Info("[{0}] Leased document {1}, which no library has registered.", nameof(DocumentLifecycleService), documentId);
		}
		return new InertLease(documentId);
	}

	private DocumentState? Find(Guid documentId)
	{
		lock (_gate)
		{
			return _documents.GetValueOrDefault(documentId);
		}
	}

	// Lifecycle work acts only while the document's state is still its current
	// one. A forked state was already finished with whatever was true of the old
	// one, and committing to it resurrects residency the library has thrown away.
	private bool IsCurrent(Guid documentId, DocumentState state)
	{
		return _documents.TryGetValue(documentId, out var current) && ReferenceEquals(current, state);
	}

	private void MarkResidentUnlessReplaced(Guid documentId, DocumentState state)
	{
		lock (_gate)
		{
			if (IsCurrent(documentId, state))
			{
				state.IsResident = true;
			}
		}
	}

	private void MarkUnloadedUnlessReplaced(Guid documentId, DocumentState state)
	{
		lock (_gate)
		{
			if (IsCurrent(documentId, state))
			{
				state.IsResident = false;
			}
		}
	}

	/// <summary>
	/// One choice of document for one interest. Independent of controller
	/// lifetimes, so subscribing stays unconditional while eviction stays exact.
	/// </summary>
	private sealed class DocumentInterest : IDocumentInterest
	{
		private readonly DocumentLifecycleService _service;

		public DocumentInterest(DocumentLifecycleService service)
		{
			_service = service;
		}

		public Guid? Target { get; set; }

		public DocumentState? Counted { get; set; }

		public bool Disposed { set; get; }

		public void PointAt(Guid documentId)
		{
			// The target is reserved before anything materialises: materialising
			// can report this very instance unused, and the lease taken here is
			// what keeps that report from unloading it.
			if (!Repoint(documentId, disposing: false))
			{
				return;
			}
			var source = _service.EnsureMaterialized(documentId);
			source?.PublishMaterialized(documentId);
		}

		public async Task PointAtAsync(Guid documentId)
		{
			// The target is reserved before anything materialises: materialising
			// can report this very instance unused, and the lease taken here is
			// what keeps that report from unloading it.
			if (!Repoint(documentId, disposing: false))
			{
				return;
			}
			// Already resident: nothing to materialise.
			if (_service.IsResident(documentId))
			{
				return;
			}
			// Materialises on the dedicated thread; the lease taken in Repoint keeps it from being
			// unloaded meanwhile.
			var source = await _service._materializationThread.Value.Factory
				.Run(() => _service.EnsureMaterialized(documentId));
			source?.PublishMaterialized(documentId);

			// If the interest moved on while materialising, the document may now be unused.
			if (!PointsAt(documentId))
			{
				_service.ReportUnused(documentId);
			}
		}

		private bool PointsAt(Guid documentId)
		{
			using (_service._gate.EnterScope())
			{
				return Target == documentId;
			}
		}

		public void Clear()
		{
			Repoint(null, disposing: false);
		}

		public void Dispose()
		{
			Repoint(null, disposing: true);
		}

		private bool Repoint(Guid? documentId, bool disposing)
		{
			if (!_service.Repoint(this, documentId, disposing, out var vacated))
			{
				return false;
			}
			// Safe because ReportUnused re-checks the current lease count.
			if (vacated is { } documentId2)
			{
				_service.ReportUnused(documentId2);
			}
			return true;
		}
	}

	private sealed class DocumentState
	{
		public DocumentState(DocumentType documentType)
		{
			DocumentType = documentType;
			// A new state counts as resident unless the caller says otherwise, as MarkUnloaded
			// does.
			IsResident = true;
		}

		public DocumentType DocumentType { get; }

		public bool IsResident { get; set; }

		public int Leases { get; set; }

		public bool ReportedUnused { get; set; }

		/// <summary>
		/// Hands out a lease and re-arms the unused report, so the next drain to
		/// zero can report again.
		/// </summary>
		public void TakeLease()
		{
			Leases++;
			ReportedUnused = false;
		}

		/// <summary>
		/// Serialises materialise, unload and unused reports for this one state; distinct from the
		/// service-wide _gate.
		/// </summary>
		public Lock Transition { get; } = new Lock();
	}

	private sealed class LifecycleLease : IDocumentLease
	{
		private readonly DocumentLifecycleService _service;
		private readonly DocumentState _state;
		private int _released;

		public LifecycleLease(DocumentLifecycleService service, DocumentState state, Guid documentId)
		{
			_service = service;
			_state = state;
			DocumentId = documentId;
		}

		public Guid DocumentId { get; }

		public void Dispose()
		{
			// Idempotent, because a lease can be released down more than one path.
			if (Interlocked.Exchange(ref _released, 1) == 0)
			{
				// Passes the state captured at acquire time, so a release after a fork leaves the
				// new state's count alone.
				_service.Release(DocumentId, _state);
			}
		}
	}

	private sealed class InertLease : IDocumentLease
	{
		public InertLease(Guid documentId)
		{
			DocumentId = documentId;
		}

		public Guid DocumentId { get; }

		public void Dispose()
		{
			// Nothing was taken, so there is nothing to hand back.
		}
	}
}
