using System.Collections.ObjectModel;
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels.UserAttachments;

namespace ProPresenter.ViewModels.UserAttachments;

/// <summary>
/// The attachments of one feedback or crash report. Files are turned into attachments by the
/// factory off the UI thread (each one is hashed) and kept only when they pass the server's
/// attachment settings and the collection is not full. Read-only attachments are the files the
/// program staged itself (crash reports, generated diagnostics); DeleteStagedFiles removes them.
/// </summary>
public class UserAttachmentCollectionVM : ObservableCollection<IUserAttachment>, IUserAttachmentCollectionVM
{
    private readonly IFileSystem _fileSystem;
    private readonly IUserAttachmentVMFactory _factory;
    private readonly IUserAttachSettings _settings;
    private readonly ILogger _logger;

    public UserAttachmentCollectionVM(IFileSystem fileSystem, IUserAttachmentVMFactory factory, IUserAttachSettings settings, ILogger logger)
    {
        _fileSystem = fileSystem;
        _factory = factory;
        _settings = settings;
        _logger = logger;
    }

    public Task AddAsync(string fileName) => AddAsync(new[] { fileName });

    public async Task AddAsync(IReadOnlyList<string> fileNames)
    {
        var attachments = await Task.Run(() => fileNames.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => _factory.CreateUserAttachmentVM(f)).ToList());
        Add(attachments);
    }

    public new void Add(IUserAttachment attachment)
    {
        // A file already attached, one that fails the limits, or one past the maximum count is skipped.
        if (Contains(attachment))
            return;
        if (_settings.MaxAttachments > 0 && Count >= _settings.MaxAttachments)
        {
            _logger.Warning("Attachment '{0}' skipped: at most {1} attachments.", attachment.FileName, _settings.MaxAttachments);
            return;
        }
        if (!attachment.Validate(_settings))
        {
            _logger.Warning("Attachment '{0}' skipped: it fails the attachment limits.", attachment.FileName);
            return;
        }
        base.Add(attachment);
    }

    public void Add(IEnumerable<IUserAttachment> attachments)
    {
        foreach (var attachment in attachments)
            Add(attachment);
    }

    public new void Remove(IUserAttachment attachment) => base.Remove(attachment);

    /// <summary>Removes the attachment and deletes its file.</summary>
    public void Discard(IUserAttachment attachment)
    {
        base.Remove(attachment);
        DeleteFile(attachment.FileName);
    }

    public void DeleteStagedFiles()
    {
        foreach (var attachment in this.Where(a => a.IsReadOnly).ToList())
            Discard(attachment);
    }

    public List<Attachment> ToFileAttachments() => this.Where(a => a.IsReadyToSend).Select(a => a.ToFileAttachment()).ToList();

    private void DeleteFile(string fileName)
    {
        try
        {
            if (_fileSystem.File.Exists(fileName))
                _fileSystem.File.Delete(fileName);
        }
        catch (Exception e)
        {
            _logger.Error(e, "Failed to delete attachment '{0}'.", fileName);
        }
    }
}
