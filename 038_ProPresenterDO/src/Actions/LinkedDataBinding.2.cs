using Pro.Entity;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Helper for connecting 2 models.
	/// </summary>
	/// <remarks>
	/// Tracks which item type a binding was built over, so that it can be rebuilt when that changes.
	/// </remarks>
	internal sealed class LinkedDataBinding
	{
		/// <summary>
		/// This is a sentinel distinct from every item type and from null, so a new binding always
		/// reports that it needs a rebuild.
		/// </summary>
		private static readonly object Unbuilt = new();

		/// <summary>
		/// Gets whether the binding needs to be rebuilt.
		/// </summary>
		/// <param name="linkedData">The linked playlist item.</param>
		/// <returns><c>true</c> if the binding needs to be rebuilt; otherwise, <c>false</c>.</returns>
		public bool NeedsRebuild(IPlaylistItem linkedData)
		{
			// This is a reference comparison. It rebuilds only when the item type object is
			// replaced, not when its contents change. Null linked data matches a binding built
			// over null.
			return !ReferenceEquals(_builtOver, linkedData?.ItemType.Value);
		}
		/// <summary>
		/// Sets the linked data to set the binding.
		/// </summary>
		/// <param name="linkedData">The linked playlist item.</param>
		public void BuiltOver(IPlaylistItem linkedData)
		{
			_builtOver = linkedData?.ItemType.Value;
		}

		private object _builtOver = Unbuilt;
	}
}
