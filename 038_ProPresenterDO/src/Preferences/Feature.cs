/*
 * Fixed feature switches read as constants.
 */
namespace ProPresenter.DO.Preferences {
	public static class Feature {
		/// <summary>
		/// Hard-wired to true; nothing can change it at runtime.
		/// </summary>
		public static bool NewAVInputs { get { return true; } }
	}
}
