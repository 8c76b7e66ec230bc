using Pro.Common.FileSystem;
using Pro.Common.Time;
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO
{
	/// <summary>
	/// File system operations for the app; the async members are meant to keep slow disk work off
	/// the UI thread.
	/// </summary>
	public interface IFileService
	{
		/// <summary>
		/// Creates or overwrites a file in the destination directory, without blocking the UI thread
		/// </summary>
		/// <param name="filePath">Path to the file to create.</param>
		/// <param name="contents">Contents of the file to create</param>
		/// <returns>Task</returns>
		Task WriteToTextFileAsync(string filePath, string contents);

		/// <summary>
		/// Copies all contents of one folder to another
		/// </summary>
		/// <param name="sourceFolder">the folder to copy from</param>
		/// <param name="destinationFolder">the folder to copy to</param>
		/// <param name="overwrite">Whether or not to override existing files</param>
		void CopyFiles(string sourceFolder, string destinationFolder, bool overwrite);

		/// <summary>
		/// Gets the temp directory
		/// </summary>
		/// <returns>the temp folder location</returns>
		string GetTempDirectory();

		/// <summary>
		/// Gets a unique temp file name for use in storing temporary data
		/// </summary>
		/// <param name="extension">the file extension for the temp file</param>
		/// <returns>the path, with file name, of a unique temporary file</returns>
		string GetTempFile(string extension);

		/// <summary>
		/// Checks if a file exists at the specified path
		/// </summary>
		/// <param name="filePath">The full file path and name, including extension, to check if exists</param>
		/// <returns>True if the file exists, false otherwise</returns>
		bool FileExists(string filePath);

		/// <summary>
		/// Waits until the file is ready to be accessed, or until the timeout elapses.
		/// </summary>
		/// <param name="filename">The full path to the file to check</param>
		/// <param name="enforceFileExists">Whether or not the file is required to exist</param>
		/// <param name="timeout">How long to wait on the resource if we need</param>
		/// <param name="fileAccess">whether the file is requested to be accessed for reading or writing or combination</param>
		/// <param name="logFailure">whether or not to log if the file is not ready in time</param>
		/// <returns>The result of the wait</returns>
		FileIOResult WaitForFileAccess(string filename, bool enforceFileExists = false, TimeSlice? timeout = default, FileAccess fileAccess = FileAccess.ReadWrite, bool logFailure = true);

		/// <summary>
		/// Copies a file from one place to another, without blocking the UI thread.
		/// </summary>
		/// <param name="source">The source file</param>
		/// <param name="destination">The destination file to write.</param>
		/// <returns>Task completion</returns>
		Task<bool> CopyFileAsync(string source, string destination);

		/// <summary>
		/// Deletes a directory.
		/// </summary>
		/// <param name="folder">The directory to delete</param>
		/// <returns>The result of the deletion</returns>
		FileIOResult DeleteDirectory(string folder);

		/// <summary>
		/// Generates a unique folder name given a folder and a target name.
		/// </summary>
		/// <param name="path">The path to check for conflicts</param>
		/// <param name="folderName">The name to check the conflict for</param>
		/// <returns>A unique name</returns>
		string GenerateNewFolderName(string path, string folderName);

		/// <summary>
		/// Checks for the existence of a name and returns a bool indicating the uniqueness.
		/// </summary>
		/// <param name="folderName">The name to check</param>
		/// <param name="directoryPath">The path to check for conflicts</param>
		/// <returns>Whether the folder was unique</returns>
		bool IsFolderNameUnique(string folderName, string directoryPath);

		/// <summary>
		/// Copies all contents of one folder to another
		/// </summary>
		/// <param name="sourceFolder">the folder to copy from</param>
		/// <param name="destinationFolder">the folder to copy to</param>
		/// <param name="overwrite">Whether or not to override existing files</param>
		/// <param name="progress">Progress reporting</param>
		/// <param name="cancellationToken">Cancellation Token</param>
		Task<FileIOResult> CopyAllAsync(string sourceFolder, string destinationFolder, bool overwrite, IProgress<double>? progress = null, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the total size of a given path
		/// </summary>
		/// <param name="path">Single file or directory</param>
		long GetTotalSize(string path);

		/// <summary>
		/// Renames a given folder
		/// </summary>
		/// <param name="path">folder path</param>
		/// <param name="newName">new name</param>
		void RenameFolder(string path, string newName);

		/// <summary>
		/// Checks if folder exists
		/// </summary>
		/// <param name="path">folder path</param>
		/// <returns>Whether the folder was found</returns>
		bool FolderExists(string path);

		/// <summary>
		/// Zips a given folder
		/// </summary>
		/// <param name="sourceDirectoryName">the folder to zip</param>
		/// <param name="destinationArchiveFileName">the destination archive</param>
		void ZipFolder(string sourceDirectoryName, string destinationArchiveFileName);
	}
}
