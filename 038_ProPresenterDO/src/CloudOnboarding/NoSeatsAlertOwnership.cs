namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Counts callers that will show the no-seats alert themselves.
/// </summary>
public sealed class NoSeatsAlertOwnership : INoSeatsAlertOwnership
{
	/// <summary>
	/// Outstanding claims; Interlocked updates keep concurrent claims and releases from losing
	/// counts.
	/// </summary>
	private int _claims;

	/// <inheritdoc />
	public bool CallerShowsNoSeatsAlert => Volatile.Read(ref _claims) > 0;

	/// <inheritdoc />
	public IDisposable Claim()
	{
		Interlocked.Increment(ref _claims);
		return new Release(this);
	}

	/// <summary>A one-shot release token; a second dispose cannot lower another caller's claim.</summary>
	private sealed class Release : IDisposable
	{
		private NoSeatsAlertOwnership? _owner;

		public Release(NoSeatsAlertOwnership owner)
		{
			_owner = owner;
		}

		public void Dispose()
		{
			// Exchange clears the owner atomically, so only the first of several disposes
			// decrements.
			var owner = Interlocked.Exchange(ref _owner, null);
			if (owner is not null)
			{
				Interlocked.Decrement(ref owner._claims);
			}
		}
	}
}
