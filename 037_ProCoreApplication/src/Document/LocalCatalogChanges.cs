namespace Pro.CoreApplication.Document;

/// <summary>
/// Local catalog changes per workspace generation. A begun change excludes its documents until it
/// finishes; a finished one keeps excluding them from catalogs older than its revision.
/// </summary>
public sealed class LocalCatalogChanges : ILocalCatalogChanges
{
	readonly System.Threading.Lock _lock = new();
	readonly Dictionary<Guid, int> _pending = new();
	readonly Dictionary<Guid, ulong> _finished = new();
	ulong _generation;

	public void Begin(IEnumerable<Guid> documentIds, ulong generation)
	{
		using var scope = _lock.EnterScope();
		UseGeneration(generation);
		foreach (var id in documentIds)
		{
			_pending[id] = _pending.GetValueOrDefault(id) + 1;
		}
	}

	public void Finish(IEnumerable<Guid> documentIds, ulong generation, ulong? catalogRevision)
	{
		using var scope = _lock.EnterScope();
		if (generation != _generation)
		{
			return;
		}
		foreach (var id in documentIds)
		{
			if (_pending.TryGetValue(id, out var count))
			{
				if (count > 1) _pending[id] = count - 1; else _pending.Remove(id);
			}
			if (catalogRevision is { } revision && revision > _finished.GetValueOrDefault(id))
			{
				_finished[id] = revision;
			}
		}
	}

	public IReadOnlySet<Guid> ExcludedDocumentIds(ulong generation, ulong catalogRevision)
	{
		using var scope = _lock.EnterScope();
		if (generation != _generation)
		{
			return new HashSet<Guid>();
		}
		var excluded = new HashSet<Guid>(_pending.Keys);
		excluded.UnionWith(_finished.Where(f => f.Value > catalogRevision).Select(f => f.Key));
		return excluded;
	}

	public void Prune(ulong generation, ulong catalogRevision)
	{
		using var scope = _lock.EnterScope();
		if (generation != _generation)
		{
			return;
		}
		foreach (var id in _finished.Where(f => f.Value <= catalogRevision).Select(f => f.Key).ToList())
		{
			_finished.Remove(id);
		}
	}

	/// <summary>A new generation drops everything tracked for the old one.</summary>
	void UseGeneration(ulong generation)
	{
		if (generation != _generation)
		{
			_pending.Clear();
			_finished.Clear();
			_generation = generation;
		}
	}
}
