using System;

namespace ProPresenter.DO.Settings.AdvancedSettings
{
	/// <summary>
	/// An object to store information about a media folder
	/// </summary>
	public class CloudFolder : FolderBase, IEquatable<CloudFolder>
	{
		private bool _isLinked;
		private readonly int _cloudLibraryId;

		/// <summary>
		/// The type folder this is.
		/// </summary>
		public override FolderType Type => FolderType.Cloud;

		/// <summary>
		/// The id of the cloud folder
		/// </summary>
		public int CloudLibraryID => _cloudLibraryId;

		/// <summary>
		/// Whether this is linked to cloud
		/// </summary>
		public bool IsLinked
		{
			get { return _isLinked; }
			set
			{
				// Setting the same value again returns early, so listeners are notified only on a
				// real change.
				if (_isLinked == value) return;

				_isLinked = value;
				OnPropertyChanged(nameof(IsLinked));
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CloudFolder(string name, bool isLinked, int cloudLibraryId = 0)
		{
			Name = name;
			// Assigned to the field, not the property, so construction raises no IsLinked change
			// notification.
			_isLinked = isLinked;
			_cloudLibraryId = cloudLibraryId;
		}

		#region IEquatable<CloudFolder> Implementation

		/// <summary>
		/// Checks for equality of Cloud Folders
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is CloudFolder folder && Equals(folder);
		}

		/// <summary>
		/// Compares the cloud library ID with another cloud folder.
		/// </summary>
		public bool Equals(CloudFolder? other)
		{
			// Only CloudLibraryID decides equality; Name, IsLinked and ID are ignored, so two
			// folders built with the default id 0 compare equal.
			return other is not null && CloudLibraryID == other.CloudLibraryID;
		}

		public override int GetHashCode()
		{
			// Hashes the same single field that Equals compares, keeping the two consistent.
			return HashCode.Combine(CloudLibraryID);
		}
		#endregion
	}
}
