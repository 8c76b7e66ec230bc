using System;

using ProPresenter.DO.CloudSync;

namespace ProPresenter.DO.Sync.Local
{
	/// <summary>
	/// The file info about a file on a remote server
	/// </summary>
	public class LocalSyncRemoteFileInfo : IRemoteFile
	{
		#region Constructor
		/// <summary>
		/// Creates a new <see cref="LocalSyncRemoteFileInfo"/>
		/// </summary>
		/// <param name="dateModified">
		/// Date modified.
		/// </param>
		/// <param name="deleted">
		/// Deleted.
		/// </param>
		/// <param name="relativePath">
		/// Relative path.
		/// </param>
		/// <param name="size">
		/// Size.
		/// </param>
		/// <param name="type">
		/// Type.
		/// </param>
		/// <param name="fullPath">
		/// Fullpath of the file on the remote server
		/// </param>
		public LocalSyncRemoteFileInfo(long dateModified, bool deleted, string relativePath, long size, SyncFileTypes type, string fullPath)
		{
			// ID and ResourcePathPrefix are never assigned here, so they always read as 0 and null
			// on instances built by this constructor.
			DateModified = dateModified;
			Deleted = deleted;
			RelativePath = relativePath;
			Size = size;
			Type = type;
			FullPath = fullPath;

		}
		#endregion Constructor

		#region Properties
		#region Public Read-Only Properties
		/// <summary>
		/// The last date the file was modified
		/// </summary>
		public long DateModified { get; }

		/// <summary>
		/// Whether the file is marked for deletion
		/// </summary>
		public bool Deleted { get; }

		/// <summary>
		/// Determines whether or not the file is devoted to one of the installations on a network entity.
		/// </summary>
		public int ID { get; }

		/// <summary>
		/// The relative path of a resource.
		/// </summary>
		public string RelativePath { get; }

		/// <summary>
		/// The prefix for the file
		/// </summary>
		public string ResourcePathPrefix { get; }

		/// <summary>
		/// The size of the file.
		/// </summary>
		public long Size { get; }

		/// <summary>
		/// Type of file to download.
		/// </summary>
		public SyncFileTypes Type { get; }

		/// <summary>
		/// The full (absolute) path of a resource.
		/// </summary>
		public string FullPath { get; }
		#endregion Public Read-Only Properties
		#endregion Properties
	}
}
