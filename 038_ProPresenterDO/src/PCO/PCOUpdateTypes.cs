using System;

namespace ProPresenter.DO.PCO
{
	/// <summary>
	/// Types of actions a user can request from the <see cref="PCOConsumer"/>
	/// object.
	/// </summary>
	[Flags]
	public enum PCOUpdateTypes
	{
		/// <summary>
		/// No update type required or requested. (nothing to do)
		/// </summary>
		None = 0,

		// ----------------
		// POST Operations
		// ----------------
		/// <summary>
		/// Add song to custom music library operation type.
		/// </summary>
		AddSong = 0x0001,

		/// <summary>
		/// Add file to custom music library operation type.
		/// </summary>
		AddMedia = 0x0002,

		// --------------
		// PATCH Opertions
		// --------------
		/// <summary>
		/// Update custom music library song operation type.
		/// </summary>
		UpdateSong = 0x0004,

		/// <summary>
		/// Update custom music library file operation type.
		/// </summary>
		UpdateMedia = 0x0008,

		// ------------------------------
		// FILE ATTACHMENT Operations
		// ------------------------------
		/// <summary>
		/// Update a service items file attachment.
		/// </summary>
		UpdateItemAttachment = 0x0010,

		/// <summary>
		/// Update a standalone song file attachment.
		/// </summary>
		UpdateSongAttachment = 0x0020,

		/// <summary>
		/// Update a standalone media file attachment.
		/// </summary>
		UpdateMediaAttachment = 0x0040,

		/// <summary>
		/// Mask to obtain only PCO file related operations (attachments and files).
		/// </summary>
		PCOFileUpload = 112,

		/// <summary>
		/// Mask to obtain only PCO item creation operations (creates a service item).
		/// </summary>
		PCOItemCreation = 3 
	}
}
