/*
 * Declares an enumerable collection of attachments that takes file names asynchronously or ready
 * attachment objects, drops items by Remove or Discard, and converts its items to upload-model
 * Attachments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace ProPresenter.UI.ViewModels.UserAttachments;

/// List of user attachments.
public interface IUserAttachmentCollectionVM : IEnumerable<IUserAttachment>
{
    Task AddAsync(string fileName);
    Task AddAsync(IReadOnlyList<string> fileNames);
    void Add(IUserAttachment attachment);
    void Add(IEnumerable<IUserAttachment> attachments);
    void Remove(IUserAttachment attachment);
    void Discard(IUserAttachment attachment);
    void DeleteStagedFiles();
    List<Attachment> ToFileAttachments();
}
