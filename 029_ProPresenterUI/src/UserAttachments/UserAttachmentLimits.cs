/*
 * Wraps attachment limit models in UI-side objects that copy each limit's extension, size limit
 * and maximum quantity, and collects them in a list built from any sequence of limits.
 */
using System.Collections.Generic;
using System.Linq;

using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace ProPresenter.UI.UserAttachments;

public class UserAttachmentLimit
{
	public string Extension { get; }
	public long SizeLimit { get; }
	public int MaxQuantity { get; }

	public UserAttachmentLimit(AttachmentLimit limit)
	{
		Extension = limit.Extension;
		SizeLimit = limit.SizeLimit;
		MaxQuantity = limit.MaxQuantity;
	}
}

public class UserAttachmentLimits : List<UserAttachmentLimit>
{
	public UserAttachmentLimits(IEnumerable<AttachmentLimit> attachmentLimits) : base(attachmentLimits.Select(a => new UserAttachmentLimit(a)))
	{
	}
}
