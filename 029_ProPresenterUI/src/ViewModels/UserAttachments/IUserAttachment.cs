/*
 * Declares one user-attached file: its name parts, size and hash, read-only and validity flags,
 * upload URLs and headers, and how it converts to the upload model's Attachment.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.UserAttachments;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace ProPresenter.UI.ViewModels.UserAttachments;

/// <summary>
/// Implementers must define equality, so two attachments can be compared through this interface.
/// </summary>
public interface IUserAttachment : IEquatable<IUserAttachment>
{
    /// An identifier for the attachment that changes when the file contents changes.
    string Identifier { get; set; }

    public string FileName { get; }
    public string Extension { get; }
    public string FileNameShort { get; }
    public string DisplayName { get; }
    public bool IsReadOnly { get; set; }
    public bool IsValid { get; }
    string ViewUrl { get; set; }
    string UploadUrl { get; set; }
    bool IsUploaded { get; set; }
    long FileSize { get; }
    string FileShaHash { get; }
    IReadOnlyList<UploadHeader> UploadHeaders { get; set; }

    /// <summary>
    /// Checks the attachment against the supplied settings and returns the result as a boolean.
    /// </summary>
    bool Validate(IUserAttachSettings userAttachSettings);
    bool Exists { get; }
    bool IsReadyToSend { get; }

    Attachment ToFileAttachment();
}
