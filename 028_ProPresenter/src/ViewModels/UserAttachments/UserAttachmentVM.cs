/*
 * Wraps one file chosen for upload with a feedback report. When the file exists, the constructor
 * trims the path, records the file's size, content hash and localized display name, and then
 * validates it. Validation can be run again against per-extension and overall size limits. Being
 * ready to send also needs an upload URL and an identifier set from outside. Two attachments are
 * equal when their file paths match exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pro.Common.Nullability;
using Pro.Common.Security;
using Pro.Localization;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using ProPresenter.UI.ViewModels.UserAttachments;
using ProPresenter.UI.UserAttachments;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ProPresenter.ViewModels.UserAttachments
{
    public partial class UserAttachmentVM : ObservableObject, IUserAttachment, IEquatable<IUserAttachment>, IEqualityComparer<UserAttachmentVM>
    {
        /// <summary>
        /// Keys are extensions or whole file names, matched case-sensitively, and the values are
        /// localization keys rather than display text.
        /// </summary>
        private readonly Dictionary<string, string> _fileExtentionDisplayNames = new Dictionary<string, string>
        {
            { ".systeminfo", "ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title" },
            { "Log.txt", "ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title" },
            { ".crash", "ATTACH_FILE_TYPE_CRASH_REPORT_title" },
            { ".mdmp", "ATTACH_FILE_TYPE_MEMORY_DUMP_title" },
            {"AppMetadata.json", "ATTACH_FILE_TYPE_APPLICATION_METADATA_title"},
            {"DocumentData.zip", "ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title"},
        };
        
        [ObservableProperty] [ReadOnly(true)] [NotifyPropertyChangedFor(nameof(FileNameShort))]
        [NotifyPropertyChangedFor(nameof(DisplayName))][NotifyPropertyChangedFor(nameof(Exists))]
        [NotifyPropertyChangedFor(nameof(Extension))] private string _fileName;
        [ObservableProperty] private bool _isValid;
        [ObservableProperty] private string _displayName;
        [ObservableProperty] private bool _isReadOnly;
        [ObservableProperty] private bool _isUploaded;
        [ObservableProperty] private string _viewUrl;
        [ObservableProperty] private string? _uploadUrl;
        [ObservableProperty] private long _fileSize;
        
        public IReadOnlyList<UploadHeader> UploadHeaders { get; set; } = [];
        [ObservableProperty] private string? _fileShaHash = string.Empty;
        [ObservableProperty] private bool _attachmentInProgress;
        public string? Identifier { get; set; } = string.Empty;
        
        public string FileNameShort => Path.GetFileName(FileName);
        public bool Exists => File.Exists(FileName);
        public string Extension => Path.GetExtension(FileName);

        [MemberNotNullWhen(true, nameof(UploadUrl))] 
        public bool IsReadyToSend =>
            IsValid && !UploadUrl.NullableIsNullOrEmpty() && !Identifier.NullableIsNullOrEmpty();


        public UserAttachmentVM(string filename, bool isReadOnly = false)
        {
            _fileName = filename.Trim();
            // A missing file stops here, leaving size 0, an empty hash, no display name and
            // IsValid false.
            if (!Exists)
            {
                return;
            }

            _isReadOnly = isReadOnly;
            _fileSize = new FileInfo(FileName).Length;


            // _fileShaHash still holds its empty initial value at this point, so GetHash reads the
            // file instead of returning a stored value.
            _fileShaHash = GetHash();
            _displayName = CalculateDisplayName();

            Validate();
        }

        private string CalculateDisplayName()
        {
            var translationKey = string.Empty;
            // The extension is looked up first: "App.crash" matches ".crash", while "Log.txt"
            // misses on ".txt" and is found below by its full file name. A miss leaves
            // translationKey null.
            _fileExtentionDisplayNames.TryGetValue(Path.GetExtension(FileName), out translationKey);
            if (string.IsNullOrEmpty(translationKey))
            {
                _fileExtentionDisplayNames.TryGetValue(Path.GetFileName(FileName), out translationKey);
            }
            
            return string.IsNullOrEmpty(translationKey) ? FileNameShort : LocalizedStrings.Get(translationKey);
        }

        public bool Validate()
        {
            GetHash();
            // The attachment is valid only when the file is on disk and a non-empty hash has been
            // stored.
            IsValid = Exists && !string.IsNullOrEmpty(FileShaHash);
            return IsValid;
        }

        public bool Validate(IUserAttachSettings? userAttachSettings)
        {
            if (userAttachSettings is null)
            {
                return Validate();
            }

            // This picks the first limit whose extension equals this file's extension, ignoring
            // case; entries with an empty extension never match.
            var extToValidate = userAttachSettings.AttachmentLimits
                .FirstOrDefault(i =>
                    !string.IsNullOrEmpty(i.Extension) && i.Extension.Equals(Extension, StringComparison.InvariantCultureIgnoreCase));
            if (extToValidate is not null)
            {
                // A size limit of 0 means no limit. A file within its extension limit gets the
                // full existence and hash check.
                if (FileSize <= extToValidate.SizeLimit || extToValidate.SizeLimit == 0)
                {
                    return Validate();
                }
            }
            // This line is reached when no limit matches or the file is over its extension limit.
            // For example, an extension limit of 100, an overall limit of 500 and a size of 200
            // returns true. IsValid is not updated here.
            return FileSize <= userAttachSettings.MaxAttachmentSize || userAttachSettings.MaxAttachmentSize == 0;
        }

        private string GetHash()
        {
            try
            {
                // A stored hash is reused, so the file is read again only while no hash is stored.
                if (!FileShaHash.NullableIsNullOrEmpty())
                {
                    return FileShaHash;
                }

                if (!Exists)
                {
                    return string.Empty;
                }

                using var fileStream = File.OpenRead(FileName);
                return fileStream.Hash();
            }
            catch
            {
                // Any failure opening or hashing the file gives an empty hash, which Validate
                // treats as invalid.
                return string.Empty;
            }
        }

        public Attachment ToFileAttachment()
        {
            return new Attachment(new AttachmentMetadata(FileNameShort, FileShaHash, FileSize), Identifier);
        }

        public bool Equals(IUserAttachment? other) =>
            other is not null && other.FileName.Equals(FileName);

        public bool Equals(UserAttachmentVM? x, UserAttachmentVM? y)
        {
            // The same reference, including both being null, counts as equal; otherwise the result
            // is an exact, case-sensitive path match.
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            if (x is null || y is null)
            {
                return false;
            }

            return x.FileName.Equals(y.FileName);
        }

        public int GetHashCode(UserAttachmentVM obj) => GetHash().GetHashCode();
    }
}
