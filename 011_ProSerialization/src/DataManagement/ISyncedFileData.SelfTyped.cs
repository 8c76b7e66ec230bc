using System;

namespace Pro.Serialization.DataManagement
{
	/// <summary>
	/// Defines a contract for objects that support data types with names 
	/// and that can synchronize between the user model and supporting dictionary
	/// </summary>
	/// <typeparam name="T">The type of any user defined data model</typeparam>
	public interface ISyncedFileData<S, in K, in T> : IDisposable where K: class where T: class where S : ISyncedFileData<S, K, T>
	{
		/// <summary>
		/// Add a new synchronized file instance to the data set from absolute path
		/// to a file.
		/// </summary>
		/// <param name="name">The key file key name</param>
		/// <param name="data">The data associated with the name</param>
		/// <param name="model">The related data model</param>
		void AddSyncedFile(string name, K data, T model);

		/// <summary>
		/// Add a new synchronized file instance to the data set from absolute path
		/// to a file.
		/// </summary>
		/// <param name="fullPath">The file full path to registr</param>
		void AddSyncedFile(string fullPath);

		/// <summary>
		/// Rename a synchronized file name
		/// </summary>
		/// <param name="model">A file model that is the target rename</param>
		/// <param name="newFilename">The new file key name</param>
		void RenameSyncedFile(T model, string newFilename);

		/// <summary>
		/// Update a synchronized file instance to the data set from full path
		/// to a file.
		/// </summary>
		/// <param name="data">The new value to be updated</param>
		/// <param name="model">The model value</param>
		void UpdateSyncedFile(K data, T model);

		/// <summary>
		/// Update a synchronized file instance to the data set from full path
		/// to a file.
		/// </summary>
		/// <param name="newKey">The new event key to update the model</param>
		/// <param name="model">The model value</param>
		void UpdateSyncedFile(string newKey, T model);

		/// <summary>
		/// Remove a synchronized file instance from the data set.
		/// </summary>
		/// <param name="model">The synchronized file instance to be removed from the 
		/// data set contract</param>
		void DeleteSyncedFile(T model);
	}
}
