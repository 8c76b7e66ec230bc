/*
 * Represents a song item of a plan and moves its song id, selected arrangement id, song details
 * and arrangement between three forms: the in-memory model, entity objects kept in sync through an
 * object binder, and serialized plan-item definitions. Ids are written both as text and as a
 * parsed uint, and are read back preferring the text. Song details travel through a second binder
 * attached to a ralvavia entity, which owns that binder. LoadSong and LoadArrangment fill the
 * details after construction, and serialization writes only what has been loaded by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IVelreRelPlan.Types;
using static Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types;
using static Pro.Entity.IPresentation.Types;
using Pro.Entity.Properties;
using static Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types;
using ProPresenter.DO.PCO.Extensions;
using static ProPresenter.DO.PCO.Extensions.IdExtensions;
using PlanItemDefinition = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem;
using SequenceDefinition = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.SongItem.Types.Sequence;
using SongDefinition = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.SongItem;
using ArrangementData = ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement.ArrangementData;
using SongData = ProPresenter.DO.PCO.RemoteDataModel.Services.Song.SongData;

namespace ProPresenter.DO.PCO.Items
{
    public class PCOPlanSong : PCOItem
    {
        #region ENTITY BINDING

        /// <summary>
        /// Builds a new song entity from the model. Each id is stored twice, as a uint (0 when not
        /// numeric) and as text (empty when null). Ralvavia and Sequence are set only when Song and
        /// Arrangement are loaded, so otherwise they stay unset on the entity.
        /// </summary>
        private static ISongItem CreateSongItem(IEntityFactory entityFactory, PCOPlanSong song)
        {
            var planSongItem = entityFactory.Create<ISongItem>();
            planSongItem.PcoIdNum.Set(song.SongID.ToUintId());
            planSongItem.PcoIdStr.Set(song.SongID ?? string.Empty);
            planSongItem.ArrangementIdNum.Set(song.SelectedArrangementID.ToUintId());
            planSongItem.ArrangementIdStr.Set(song.SelectedArrangementID ?? string.Empty);

            var details = song.Song;
            if (details != null)
            {
                var ralvavia = entityFactory.Create<IRalvavia>();
                // The binder is tied to the ralvavia entity, so it is disposed with that entity and
                // not with this song.
                var detailsBinder = PCOSongDetails.CreateBinder(details, ralvavia);
                // Pushes the model's current details into the fresh entity before the binder is
                // registered, so the entity starts out filled.
                detailsBinder.InitializeRightFromLeft();
                ralvavia.RegisterLinkedDisposable(detailsBinder);
                planSongItem.Ralvavia.Set(ralvavia);
            }

            var arrangement = song.Arrangement;
            if (arrangement != null)
            {
                var sequence = entityFactory.Create<ISongItem.Types.ISequence>();
                sequence.PcoIdNum.Set(arrangement.ID.ToUintId());
                sequence.PcoIdStr.Set(arrangement.ID ?? string.Empty);
                sequence.Name.Set(arrangement.Name ?? string.Empty);
                // A null arrangement sequence becomes an empty group-name array.
                sequence.GroupNames.Set(ImmutableCollectionsMarshal.AsImmutableArray((arrangement.Sequence ?? []).ToArray()));
                planSongItem.Sequence.Set(sequence);
            }

            return planSongItem;
        }

        /// <summary>
        /// Refills the model from a song entity; a null entity leaves every property unchanged. For
        /// example, an entity with an empty PcoIdStr and PcoIdNum 42 gives SongID "42".
        /// </summary>
        private void ReadSongItem(ISongItem? songItem)
        {
            if (songItem == null)
            {
                return;
            }

            SongID = IdExtensions.FromProto(songItem.PcoIdStr.Value, songItem.PcoIdNum.Value);
            SelectedArrangementID = IdExtensions.FromProto(songItem.ArrangementIdStr.Value, songItem.ArrangementIdNum.Value);

            // When the entity has no ralvavia, the current Song is kept as it is.
            var ralvavia = songItem.Ralvavia.Value;
            if (ralvavia != null)
            {
                // A details object holding only the id is created, then the binder copies the
                // entity's values into it (left from right), the reverse direction of
                // CreateSongItem.
                Song = new PCOSongDetails(SongID);
                var detailsBinder = PCOSongDetails.CreateBinder(Song, ralvavia);
                detailsBinder.InitializeLeftFromRight();
                ralvavia.RegisterLinkedDisposable(detailsBinder);
            }

            var sequence = songItem.Sequence.Value;
            // Unlike the Ralvavia branch, a missing sequence clears Arrangement to null.
            Arrangement = sequence != null
                            ? new PCOSongArrangement(IdExtensions.FromProto(sequence.PcoIdStr.Value, sequence.PcoIdNum.Value), sequence.Name.Value, sequence.GroupNames.Value)
                            : null;
        }

        /// <summary>
        /// Binds the linked song: the model writes a new song entity, a changed entity refills the
        /// model.
        /// </summary>
        protected override void CreateLinkedDataBinder(IEntityFactory entityFactory,
            ObjectBinder<PCOItem, IVelreRelPlan.Types.IPlanItem> itemBinder)
        {
            // The left side is cast to PCOPlanSong, so the item binder must wrap this type. Each
            // left-to-right write replaces LinkedSong with a newly built entity rather than
            // updating the existing one.
            itemBinder.Bind<System.Reactive.Unit, ISongItem>(null,
                r => r.LinkedSong.WhenValueChanges,
                (l, r) => r.LinkedSong.Set(CreateSongItem(entityFactory, (PCOPlanSong)l)),
                (r, l) => ((PCOPlanSong)l).ReadSongItem(r.LinkedSong.Value));
        }

        #endregion // ENTITY BINDING

        public override PCOItemType PCOItemType => PCOItemType.Song;

        public string? SongID { get; private set; }
        public PCOSongDetails? Song { get; private set; }
        public PCOSongArrangement? Arrangement { get; private set; }
        /// <summary>
        /// Set independently of Arrangement, so it can differ from Arrangement.ID.
        /// </summary>
        public string? SelectedArrangementID { get; private set; }

        /// <summary>
        /// Only the ids are set; Song and Arrangement stay null until LoadSong and LoadArrangment
        /// are called.
        /// </summary>
        public PCOPlanSong(string? id, string? name, string? planId, DateTime? updatedAt, string serviceID, string? songId, string? songArrangmentId)
            : base(id, name, planId, updatedAt, serviceID)
        {
            SongID = songId;
            SelectedArrangementID = songArrangmentId;
        }

        public PCOPlanSong(PlanItemDefinition planItem, string serviceID)
            : base(planItem, serviceID)
        {
        }

        public void LoadSong(PCOSongDetails songDetails)
        {
            Song = songDetails;
        }

        public void LoadArrangment(PCOSongArrangement arrangement)
        {
            Arrangement = arrangement;
        }

        /// <summary>
        /// Ralvavia is written only when Song is loaded; otherwise the saved song has no credits.
        /// </summary>
        protected override void OnSerialize(PlanItemDefinition planItem)
        {
            // SongID "123" gives PcoIdNum 123 and PcoIdStr "123"; a non-numeric id gives PcoIdNum
            // 0 but keeps its text.
            planItem.LinkedSong = new SongDefinition
            {
                PcoIdNum = SongID.ToUintId(),
                PcoIdStr = SongID ?? string.Empty,
                ArrangementIdNum = SelectedArrangementID.ToUintId(),
                ArrangementIdStr = SelectedArrangementID ?? string.Empty,
                Ralvavia = Song?.SerializeRALVAVIA()
            };

            // Without a loaded Arrangement no Sequence is written, even when SelectedArrangementID
            // is set.
            if (Arrangement != null)
            {
                var arrangementSequence = new SequenceDefinition
                {
                    Name = Arrangement.Name ?? string.Empty,
                    PcoIdNum = Arrangement.ID.ToUintId(),
                    PcoIdStr = Arrangement.ID ?? string.Empty,
                };
                // Group names are appended in their stored order.
                arrangementSequence.GroupNames.AddRange(Arrangement.Sequence);
                planItem.LinkedSong.Sequence = arrangementSequence;
            }
        }

        protected override void OnDeserialize(PlanItemDefinition planItem)
        {
            // A null plan item or a missing linked song leaves all song properties untouched.
            if (planItem?.LinkedSong is not { } planSongItem)
            {
                return;
            }

            SongID = IdExtensions.FromProto(planSongItem.PcoIdStr, planSongItem.PcoIdNum);
            // Song is always created here, even when Ralvavia is absent, so the details object exists
            // but holds no credits.
            Song = new PCOSongDetails(SongID, planSongItem.Ralvavia);

            // Arrangement is replaced only when a sequence is present; otherwise the existing
            // value stays, unlike ReadSongItem, which clears it.
            if (planSongItem.Sequence is { } arrangement)
            {
                Arrangement = new PCOSongArrangement(IdExtensions.FromProto(arrangement.PcoIdStr, arrangement.PcoIdNum), arrangement.Name, arrangement.GroupNames);
            }

            SelectedArrangementID = IdExtensions.FromProto(planSongItem.ArrangementIdStr, planSongItem.ArrangementIdNum);
        }

        /// <summary>
        /// Swaps an attachment inside the song details when one with the old id is found; with no
        /// details or no match, nothing changes.
        /// </summary>
        protected override void TryUpdatingAttachmentDetailsForOtherSources(string oldDetailsID, PCOAttachmentDetails newAttachmentDetails)
        {
            var detailsToUpdate = Song?.FindAttachment(oldDetailsID);
            if (detailsToUpdate != null)
            {
                Song.ReplaceAttachment(detailsToUpdate, newAttachmentDetails);
            }
        }
    }
}
