using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using ProPresenter.UI.UserAttachments;
using System;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.UserAttachments
{
	/// <summary>
	/// Interface for ProPresenter user attachment view models.
	/// </summary>
	public interface IUserAttachment : IEquatable<IUserAttachment>
	{
		/// <summary>
		/// Gets a unique identifier to associate files.
		/// </summary>
		string Identifier { get; set; }

		/// <summary>
		/// File details are get-only; callers can set only the identifier, read-only flag and
		/// upload state.
		/// </summary>
		string FileName { get; }
		string Extension { get; }
		string FileNameShort { get; }
		string DisplayName { get; }

		/// <summary>
		/// Gets or sets a value indicating whether is read only flag
		/// </summary>
		bool IsReadOnly { get; set; }

		bool IsValid { get; }
		string ViewUrl { get; set; }
		string UploadUrl { get; set; }
		bool IsUploaded { get; set; }
		long FileSize { get; }
		string FileShaHash { get; }
		/// <summary>
		/// The header list is read-only, so it is replaced as a whole through the setter.
		/// </summary>
		IReadOnlyList<UploadHeader> UploadHeaders { get; set; }

		/// <summary>
		/// Check's user attachment can be send or not.
		/// </summary>
		/// <param name="userAttachSettings"></param>
		bool Validate(IUserAttachSettings userAttachSettings);

		/// <summary>
		/// Check user attachment status in internal IO.
		/// </summary>
		bool Exists { get; }
		bool IsReadyToSend { get; }

		/// <summary>
		/// Converts to the reporting model's Attachment for sending.
		/// </summary>
		Attachment ToFileAttachment();
	}
}
