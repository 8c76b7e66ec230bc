using System;

namespace ProPresenter.DO.Import {
	/// <summary>
	/// Overwriting a same-named presentation failed. Names the presentation that could not
	/// be overwritten.
	/// </summary>
	public sealed class SameNamePresentationOverwriteFailedException : Exception {
		public string PresentationName { get; }
	}
}
