/*
 * Immutable pair of a local path and an optional cloud folder.
 */
namespace ProPresenter.DO.Settings.AdvancedSettings
{
	public class LocalFolderRequestParameters
	{
		/// <summary>
		/// Null is accepted and kept as passed.
		/// </summary>
		public CloudFolder? CloudLibrary { get; }
		public string Path { get; }

		public LocalFolderRequestParameters(string path, CloudFolder? cloudLibrary)
		{
			Path = path;
			CloudLibrary = cloudLibrary;
		}
	}
}
