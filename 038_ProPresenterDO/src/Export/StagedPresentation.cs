using System;
using System.IO.Abstractions;
using Pro.Common.Logging;

namespace ProPresenter.DO.Export
{
	/// <summary>
	/// A staged copy of a presentation kept in its own directory, which is removed on disposal.
	/// Removal failures are logged and never propagated.
	/// </summary>
	internal sealed class StagedPresentation : IDisposable
	{
		private readonly IFileSystem _fileSystem;

		public StagedPresentation(IFileSystem fileSystem, string directory, string filePath)
		{
			_fileSystem = fileSystem;
			Directory = directory;
			FilePath = filePath;
		}

		/// <summary>The staging directory.</summary>
		public string Directory { get; }

		/// <summary>The staged presentation file.</summary>
		public string FilePath { get; }

		/// <summary>
		/// Removes the whole staging directory, not just FilePath.
		/// </summary>
		public void Dispose() => Delete(_fileSystem, Directory);

		/// <summary>
		/// Remove a staging directory and everything in it.
		/// </summary>
		public static void Delete(IFileSystem fileSystem, string directory)
		{
			try
			{
				// A directory that is already gone is a no-op.
				if (fileSystem.Directory.Exists(directory))
				{
					// Recursive delete. Only IO and access errors are logged; any other exception
					// propagates.
					fileSystem.Directory.Delete(directory, true);
				}
			}
			catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
			{
				Log.Warning("Could not remove the staged presentation in '{0}': {1}", directory, ex);
			}
		}
	}
}
