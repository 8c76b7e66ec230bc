/*
 * Holds the details of one attachment, taken either from an AttachmentData response or from a
 * stored Attachment message. PCODetailsBase keeps the shared ID, Url and dates and turns them into
 * and out of that message, and the subclass adds the file name and the local working path.
 * Serialize and Deserialize call the base first and then handle the subclass fields. CreateBinder
 * adds two bindings to the base binder. Each binding pairs a change stream on the IAttachment
 * entity with one lambda that writes the details into the entity and one that copies the entity
 * back.
 */
using System;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.DO.Extensions.ProtoEntityConversion;
using System.Reactive;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;
using Attachment = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.Attachment;
using IAttachment = Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment;

namespace ProPresenter.DO.PCO.Items;

public class PCOAttachmentDetails : PCODetailsBase, IPCOContent
{
	public string? Filename
	{
		get => _filename;
		// Every write goes through SanitizeFilename, including writes from the constructor, from
		// Deserialize and from the binder.
		private set => _filename = value.SanitizeFilename();
	}

	public RelativePath? LocalDownloadPath { get; set; }
	public RelativePath? LocalWorkingPath { get; set; }
	public long? FileSize { get; }
	/// <summary>
	/// Concatenation with a null Url gives just "/open". A Url ending in /attachments/5 gives
	/// /attachments/5/open.
	/// </summary>
	public string? RemoteDownloadURL => Url + "/open";

	public string? SongID { get; set; }

	public string? ThumbnailURL
	{
		get => _thumbnailURL;
		set => SetValue(nameof(ThumbnailURL), ref _thumbnailURL, value);
	}

	/// <summary>
	/// Both backing fields start as empty strings, so the getters return "" until a value is set.
	/// </summary>
	private string? _filename = string.Empty;
	private string? _thumbnailURL = string.Empty;

	/// <summary>
	/// If Attributes is missing, FileSize is null and Filename and ThumbnailURL are empty. SongID
	/// is null when any link in the attachable relationship chain is missing.
	/// </summary>
	public PCOAttachmentDetails(AttachmentData attachmentDetails, string pcoItemID)
		: base(attachmentDetails.Id, attachmentDetails.Attributes?.UpdatedAt, attachmentDetails.Attributes?.CreatedAt,
			attachmentDetails.GetLinkToSelf(), pcoItemID)
	{
		FileSize = attachmentDetails.Attributes?.FileSize;
		Filename = attachmentDetails.Attributes?.Filename ?? string.Empty;
		ThumbnailURL = attachmentDetails.Attributes?.ThumbnailUrl ?? string.Empty;
		SongID = attachmentDetails.Relationships?.Attachable?.Data?.Id;
	}

	/// <summary>
	/// Leaves Url and both dates null. Filename and ThumbnailURL stay empty until they are
	/// assigned.
	/// </summary>
	internal PCOAttachmentDetails(string pcoItemID) : base(pcoItemID)
	{
	}

	/// <summary>
	/// Binds these details to a stored attachment: the base fields, the file name and the local
	/// working path.
	/// </summary>
	public static IReadOnlyObjectBinder CreateBinder(PCOAttachmentDetails left, IAttachment right)
	{
		var binder = left.CreateDetailsBinder(right);
		// A null Filename is written to the entity as an empty string. The entity name comes back
		// through the sanitizing setter.
		binder.Bind<Unit, string>(null, r => r.Name.WhenValueChanges,
			(l, r) => r.Name.Set(((PCOAttachmentDetails)l).Filename ?? string.Empty),
			(r, l) => ((PCOAttachmentDetails)l).Filename = r.Name.Value);
		// A null LocalWorkingPath clears the entity's linked path, and a missing linked path sets
		// LocalWorkingPath back to null.
		binder.Bind<Unit, Pro.Entity.Url>(null, r => r.LinkedPath.WhenValueChanges,
			(l, r) => r.LinkedPath.Set(((PCOAttachmentDetails)l).LocalWorkingPath?.Serialize().ToEntityUrl()),
			(r, l) => ((PCOAttachmentDetails)l).LocalWorkingPath = r.LinkedPath.Value is { } path ? new RelativePath(path.ToProtoUrl()) : null);
		return binder;
	}

	protected internal override Attachment Serialize()
	{
		// The base builds the Attachment and fills in the url, both ids and the dates, and only
		// then are the name and linked path added to it.
		Attachment attachment = base.Serialize();
		attachment.Name = Filename;
		attachment.LinkedPath = LocalWorkingPath?.Serialize();
		return attachment;
	}

	protected internal override void Deserialize(Attachment attachment)
	{
		base.Deserialize(attachment);
		Filename = attachment.Name;
		// This always assigns a new RelativePath built from LinkedPath, whatever that field holds.
		LocalWorkingPath = new RelativePath(attachment.LinkedPath);
	}
}

/// <summary>
/// Shared id, item id, url and date state for PCO detail objects, plus their conversion to and from
/// the Attachment message.
/// </summary>
public class PCODetailsBase : NotifyPropertyChangedBase
{
	protected ObjectBinder<PCODetailsBase, IAttachment> CreateDetailsBinder(IAttachment right)
	{
		ObjectBinder<PCODetailsBase, IAttachment> detailsBinder = new ObjectBinder<PCODetailsBase, IAttachment>(this, right);

		// The two id fields are merged into one stream, so a change to either one triggers the
		// binding. The reverse direction rebuilds ID from both fields through FromProto.
		detailsBinder.Bind<Unit, Unit>(
			null,
			r => Observable.Merge(r.PcoIdNum.WhenValueChanges.ToUnit(), r.PcoIdStr.WhenValueChanges.ToUnit()),
			(l, r) =>
			{
				r.PcoIdNum.Set(l.ID.ToUintId());
				r.PcoIdStr.Set(l.ID);
			},
			(r, l) => l.ID = IdExtensions.FromProto(r.PcoIdStr.Value, r.PcoIdNum.Value));

		detailsBinder.Bind<Unit, Unit>(
			null,
			r => r.Url.WhenValueChanges.ToUnit(),
			(l, r) =>
			{
				// A null or empty Url writes a null entity url instead of an empty web path.
				r.Url.Set(l.Url.NullableIsNullOrEmpty() ? null : RelativePath.CreateWeb(l.Url));
			},
			(r, l) => l.Url = ToWebUrl(r.Url.Value));

		detailsBinder.Bind<Unit, Unit>(
			null,
			r => r.CreatedDate.WhenValueChanges.ToUnit(),
			(l, r) => r.CreatedDate.Set(new Pro.Entity.Timestamp(l.CreatedDate?.ToUnixTimestamp() ?? 0, 0)),
			(r, l) => l.CreatedDate = r.CreatedDate.Value.Seconds.FromUnixTimestamp());

		detailsBinder.Bind<Unit, Unit>(
			null,
			r => r.UpdateDate.WhenValueChanges.ToUnit(),
			(l, r) => r.UpdateDate.Set(new Pro.Entity.Timestamp(l.UpdatedAt?.ToUnixTimestamp() ?? 0, 0)),
			(r, l) => l.UpdatedAt = r.UpdateDate.Value.Seconds.FromUnixTimestamp());

		return detailsBinder;
	}

	/// <summary>
	/// Turns an entity Url into a web URL string by going through a proto URL. A null input gives
	/// null.
	/// </summary>
	private static string? ToWebUrl(Url? url)
	{
		if (url == null)
		{
			return null;
		}

		RelativePath.Create(url, out URL protoUrl);
		return protoUrl.ProtoURLToWebURL();
	}

	public string ID { get; private set; }
	public DateTime? UpdatedAt { get; private set; }
	public string PCOItemID { get; private set; }
	public string? Url { get; private set; }
	public DateTime? CreatedDate { get; private set; }

	public PCODetailsBase(string id, DateTime? updatedAt, DateTime? created, string url, string pcoItemID)
	{
		// id must not be null. A null pcoItemID is stored as an empty string instead.
		id.ThrowWhenNull(nameof(id));

		ID = id;
		UpdatedAt = updatedAt;
		CreatedDate = created;
		PCOItemID = pcoItemID ?? string.Empty;
		Url = url;
	}

	internal PCODetailsBase(string pcoItemID)
	{
		// ID takes the item id until Deserialize restores it from the stored ids.
		PCOItemID = ID = pcoItemID;
	}

	protected internal virtual Attachment Serialize()
	{
		Attachment attachment = new Attachment { Url = Url.WebURLToProtoURL() };
		attachment.CreatedDate = CreatedDate?.ToTimeStamp();
		// The id is stored twice, once as a numeric form from ToUintId and once as the raw string.
		attachment.PcoIdNum = ID.ToUintId();
		attachment.PcoIdStr = ID;
		attachment.UpdateDate = UpdatedAt?.ToTimeStamp();
		return attachment;
	}

	protected internal virtual void Deserialize(Attachment attachment)
	{
		// A null attachment leaves every field as it is. Stored dates are converted to local time.
		if (attachment != null)
		{
			Url = attachment.Url?.ProtoURLToWebURL();
			CreatedDate = attachment.CreatedDate?.ToDateTime().ToLocalTime();
			// ID is restored from the stored attachment ids; PCOItemID keeps its constructed value.
			ID = IdExtensions.FromProto(attachment.PcoIdStr, attachment.PcoIdNum);
			UpdatedAt = attachment.UpdateDate?.ToDateTime().ToLocalTime();
		}
	}
}
