/*
 * Declares an enumerable collection of user attachments that can be filled from file names
 * asynchronously or from existing attachment objects, shrunk by removal, and turned into a list of
 * upload Attachment models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace ProPresenter.UI.ViewModels.UserAttachments
{
	/// <summary>
	/// Interface for ProPresenter user attachment collection view models.
	/// </summary>
	public interface IUserAttachmentCollectionVM : IEnumerable<IUserAttachment>
	{
		Task AddAsync (string fileName);

		Task AddAsync (IReadOnlyList<string> fileNames);

		void Add (IUserAttachment attachment);

		void Add (IEnumerable<IUserAttachment> attachments);

		void Remove (IUserAttachment attachment);

		List<Attachment> ToFileAttachments ();
	}
}
