/*
 * Models a plan item that holds media, song and attachment details and converts it to and from two
 * other forms. Serialize and Deserialize handle the protobuf PlanItem. CreateBinder builds a
 * binder that keeps an entity plan item in sync with this object. Attachments sync in both
 * directions, and each attachment gets a child binder registered on its entity attachment.
 * Subclasses add their own data through the CreateLinkedDataBinder, OnSerialize and OnDeserialize
 * hooks. UpdateDetails swaps a changed detail object into the list that holds the old ID; for
 * attachments it also searches the item's media and then a subclass hook.
 */
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Interprocess;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.Items;
using System.Collections.Generic;
using System.Reactive;
using System.Text.Json.Serialization;
using System.IO;
using PlanItem = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem;

namespace ProPresenter.DO.PCO
{
    public abstract class PCOItem : PCOObject, IPCOAttachmentsContainer
    {
        /// <summary>
        /// These lists are private; Media and Attachments expose the first two as enumerables, so
        /// changes go through the load, update and deserialize methods and the binder callbacks.
        /// </summary>
        private readonly List<PCOMediaDetails> _media = [];
        private readonly List<PCOAttachmentDetails> _attachments = [];
        private readonly List<PCOSongDetails> _songs = [];

        /// <summary>
        /// Lets a subclass add its own bindings to the same binder before CreateBinder returns it.
        /// </summary>
        protected abstract void CreateLinkedDataBinder(IEntityFactory entityFactory,
            ObjectBinder<PCOItem, Pro.Entity.IVelreRelPlan.Types.IPlanItem> itemBinder);

        /// <summary>
        /// Returns a binder that keeps the given PCOItem in sync with its
        /// corresponding Pro.Entity.IVelreRelPlan.Types.PlanItem.
        /// </summary>
        public static IReadOnlyObjectBinder CreateBinder(IEntityFactory entityFactory, PCOItem left, Pro.Entity.IVelreRelPlan.Types.IPlanItem right)
        {
            var binder = new ObjectBinder<PCOItem, Pro.Entity.IVelreRelPlan.Types.IPlanItem>(left, right);

            // The left side supplies no change signal, so only changes to the entity's attachment
            // collection are observed here. The (l, r) delegate writes the model list into the
            // entity, and the (r, l) delegate rebuilds the model list from the entity.
            binder.Bind<Unit, Unit>(null,
                r => r.Attachments.WhenCollectionChanges.ToUnit(),
                (l, r) =>
                {
                    // Reconciles the entity collection against _attachments, matching an entity
                    // attachment to a model when its PCO ID string equals the model ID. Models
                    // with no match get a new entity from the factory.
                    r.Attachments.SynchronizeFrom(l._attachments,
                        (PCOAttachmentDetails model, Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment entity) => entity.PcoIdStr.Value == model.ID,
                        _ => entityFactory.Create<Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment>());

                    // Pairs models with entities by position, so it relies on the synchronize step
                    // leaving entities in model order. Zip stops at the shorter sequence, so any
                    // surplus on either side gets no child binder.
                    foreach (var (itemAttachment, entityAttachment) in
                             l._attachments.Zip(r.Attachments.Items.ToArray()))
                    {
                        var attachmentBinder = PCOAttachmentDetails.CreateBinder(itemAttachment, entityAttachment);
                        // The child binder first copies model values into the entity and is then
                        // registered on that entity attachment through RegisterLinkedDisposable.
                        attachmentBinder.InitializeRightFromLeft();
                        entityAttachment.RegisterLinkedDisposable(attachmentBinder);
                    }
                },
                (r, l) =>
                {
                    // Rebuilds the model list from scratch rather than diffing, so earlier
                    // PCOAttachmentDetails instances are no longer in this item.
                    l._attachments.Clear();

                    foreach (var entityAttachment in r.Attachments.Items)
                    {
                        // Each new model is constructed with this item's ID, or with an empty
                        // string when the ID is null, and then filled from the entity.
                        var itemAttachment = new PCOAttachmentDetails(l.ID ?? string.Empty);
                        var attachmentBinder = PCOAttachmentDetails.CreateBinder(itemAttachment, entityAttachment);
                        attachmentBinder.InitializeLeftFromRight();
                        entityAttachment.RegisterLinkedDisposable(attachmentBinder);
                        l._attachments.Add(itemAttachment);
                    }
                });

            // Subclass bindings go on the same binder after the attachment binding, so the caller
            // gets one binder that covers both.
            left.CreateLinkedDataBinder(entityFactory, binder);
            return binder;
        }

        public abstract PCOItemType PCOItemType { get; }

        public IEnumerable<PCOMediaDetails> Media => _media;

        public IEnumerable<PCOAttachmentDetails> Attachments => _attachments;

        public DateTime? UpdatedAt { get; private set; }

        public string? PlanID { get; private set; }

        public string? ServiceId { get; private set; }

        protected PCOItem(string id, string name, string? planId, DateTime? updatedAt, string? serviceID)
            : base(id, name)
        {
            PlanID = planId;
            ServiceId = serviceID;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// The base starts with an empty ID and name because Deserialize fills the IDs, name, date
        /// and attachments from planItem. The virtual OnDeserialize therefore runs before the
        /// subclass constructor body.
        /// </summary>
        protected PCOItem(PlanItem planItem, string? serviceID)
            : base(string.Empty, string.Empty)
        {
            ServiceId = serviceID;

            Deserialize(planItem);
        }

        /// <summary>
        /// Appends without deduplicating, so loading the same media twice leaves duplicates.
        /// </summary>
        public void LoadMedia(IEnumerable<PCOMediaDetails> media)
        {
            media.ForEach(m => _media.Add(m));
        }

        public void LoadAttachments(List<PCOAttachmentDetails> attachments)
        {
            _attachments.AddRange(attachments);
        }

        /// <summary>
        /// Dispatches on the runtime type of newDetails; any other IPCOContent, including null, is
        /// ignored.
        /// </summary>
        internal void UpdateDetails(string? oldDetailsID, IPCOContent newDetails)
        {
            if (newDetails is PCOMediaDetails mediaDetails)
            {
                UpdateMediaDetails(oldDetailsID, mediaDetails);
            }
            else if (newDetails is PCOSongDetails songDetails)
            {
                UpdateSongDetails(oldDetailsID, songDetails);
            }
            else if (newDetails is PCOAttachmentDetails attachmentDetails)
            {
                UpdateAttachmentDetails(oldDetailsID, attachmentDetails);
            }
        }


        /// <summary>
        /// Changes nothing unless an entry with oldDetailID exists. The replacement goes to the end
        /// of the list rather than into the old position, and a null replacement only removes the
        /// old entry.
        /// </summary>
        private void UpdateMediaDetails(string? oldDetailID, PCOMediaDetails newMediaDetails)
        {
            var mediaDetail = _media.FirstOrDefault(m => m.ID == oldDetailID);
            if (mediaDetail is not null)
            {
                _ = _media.Remove(mediaDetail);
                if (newMediaDetails is not null)
                {
                    // Update LocalWorkingPath with a unique path for the newDetail
                    newMediaDetails.LocalWorkingPath = new RelativePath(Path.Combine(Path.GetDirectoryName((string)mediaDetail.LocalWorkingPath)!,
                        Path.GetFileName(newMediaDetails.PreviewUrl)), false);

                    _media.Add(newMediaDetails);
                }
            }
        }

        /// <summary>
        /// Same replace-at-end rule as for media; an unknown oldDetailID leaves _songs unchanged.
        /// </summary>
        private void UpdateSongDetails(string? oldDetailID, PCOSongDetails newSongDetails)
        {
            var songDetails = _songs.FirstOrDefault(s => s.ID == oldDetailID);
            if (songDetails is not null)
            {
                _ = _songs.Remove(songDetails);
                if (newSongDetails is not null)
                {
                    _songs.Add(newSongDetails);
                }
            }
        }

        private void UpdateAttachmentDetails(string? oldDetailsID, PCOAttachmentDetails newAttachmentDetails)
        {
            if (newAttachmentDetails is null)
            {
                return;
            }

            // A null old ID means a new attachment, so it is appended.
            if (oldDetailsID is null)
            {
                _attachments.Add(newAttachmentDetails);
                return;
            }

            // Item-level attachments are searched first, and a replaced entry moves to the end of
            // the list.
            var attachmentDetails = Attachments.FirstOrDefault(a => a.ID == oldDetailsID);
            if (attachmentDetails is not null)
            {
                _attachments.Remove(attachmentDetails);
                _attachments.Add(newAttachmentDetails);
                return;
            }

            // Attachments may be associated with an item or with one of the item's media.
            // If the attachmentDetails was not found in our collection of attachments, it must be one of the media's
            foreach (var m in Media)
            {
                attachmentDetails = m.FindAttachment(oldDetailsID);
                if (attachmentDetails is not null)
                {
                    m.ReplaceAttachment(attachmentDetails, newAttachmentDetails);
                    return;
                }
            }

            // Reached only when neither the item nor any of its media holds oldDetailsID. The base
            // hook is empty, so the update is dropped unless a subclass overrides it.
            TryUpdatingAttachmentDetailsForOtherSources(oldDetailsID, newAttachmentDetails);
        }

        protected virtual void TryUpdatingAttachmentDetailsForOtherSources(string? oldDetailsID, PCOAttachmentDetails newAttachmentDetails)
        {

        }

        public PlanItem Serialize()
        {
            // Each ID is written both as a string and in the numeric form from ToUintId, and null
            // strings become empty. Deserialize reads both back through IdExtensions.FromProto.
            var result = new PlanItem
            {
                ItemType = PCOItemType.ToProtoPlanItemType(),
                PcoIdNum = ID.ToUintId(),
                PcoIdStr = ID ?? string.Empty,
                ServiceIdNum = ServiceId.ToUintId(),
                ServiceIdStr = ServiceId ?? string.Empty,
                ParentIdNum = PlanID.ToUintId(),
                ParentIdStr = PlanID ?? string.Empty,
                Name = Name ?? string.Empty,
                UpdateDate = UpdatedAt.ToTimeStamp()
            };

            result.Attachments.AddRange(Attachments.Select(a => a.Serialize()).ToArray());

            // Runs after the base fields and attachments are set, so overrides can add to the same
            // message.
            OnSerialize(result);

            return result;
        }

        protected virtual void OnSerialize(PlanItem planItem)
        { }

        protected internal void Deserialize(PlanItem planItem)
        {
            ID = IdExtensions.FromProto(planItem.PcoIdStr, planItem.PcoIdNum);

            ServiceId = IdExtensions.FromProto(planItem.ServiceIdStr, planItem.ServiceIdNum);

            PlanID = IdExtensions.FromProto(planItem.ParentIdStr, planItem.ParentIdNum);

            Name = planItem.Name;

            // A null UpdateDate leaves UpdatedAt null; otherwise the timestamp is converted to
            // local time.
            UpdatedAt = planItem.UpdateDate?.ToDateTime().ToLocalTime();

            // Clearing first makes a repeat call replace the attachments instead of appending to
            // them; the media and song lists are not touched.
            _attachments.Clear();
            foreach (var attachment in planItem.Attachments)
            {
                // Each attachment is constructed with the ID just read from planItem.
                var a = new PCOAttachmentDetails(ID);
                a.Deserialize(attachment);
                _attachments.Add(a);
            }

            OnDeserialize(planItem);
        }

        protected virtual void OnDeserialize(PlanItem planItem)
        { }
    }
}
