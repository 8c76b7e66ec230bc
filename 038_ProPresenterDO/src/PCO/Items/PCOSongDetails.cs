using System;
using System.IO;
using System.Linq;
using System.Reactive;
using Pro.Common.FileSystem;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using static Pro.Entity.IPresentation.Types;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Song;
using RalvaviaDefinition = Pro.SerializationInterop.RVProtoData.Presentation.Types.RALVAVIA;

namespace ProPresenter.DO.PCO.Items
{
    public class PCOSongDetails : PCOAttachableDetailsBase, IPCOContent
    {
        #region ENTITY BINDING

        /// <summary>
        /// Two-way binding between these song details and a ralvavia entity. Null strings become empty
        /// on the entity, and an empty entity value comes back as an empty string, not null.
        /// </summary>
        public static IReadOnlyObjectBinder CreateBinder(PCOSongDetails left, IRalvavia right)
        {
            // Each Bind pairs an entity change source with a left-to-right writer and a
            // right-to-left reader. Admin maps to ArtistCredits, RALVAVIA to SongNumber, and
            // Hidden is inverted into Display.
            return new ObjectBinder<PCOSongDetails, IRalvavia>(left, right)
                        .Bind<Unit, string>(null, r => r.ArtistCredits.WhenValueChanges,
                              (l, r) => r.ArtistCredits.Set(l.Admin ?? string.Empty),
                              (r, l) => l.Admin = r.ArtistCredits.Value)

                        .Bind<Unit, string>(null, r => r.Author.WhenValueChanges,
                              (l, r) => r.Author.Set(l.Author ?? string.Empty),
                              (r, l) => l.Author = r.Author.Value)

                        .Bind<Unit, uint>(null, r => r.CopyrightYear.WhenValueChanges,
                              (l, r) => r.CopyrightYear.Set((uint.TryParse(l.Copyright, out var year) ? year : 0U)),
                              (r, l) => l.Copyright = r.CopyrightYear.Value == 0 ? null : r.CopyrightYear.Value.ToString())

                        .Bind<Unit, bool>(null, r => r.Display.WhenValueChanges,
                              (l, r) => r.Display.Set(!l.Hidden),
                              (r, l) => l.Hidden = !r.Display.Value)

                        .Bind<Unit, uint>(null, r => r.SongNumber.WhenValueChanges,
                              (l, r) => r.SongNumber.Set(l.RALVAVIA),
                              (r, l) => l.RALVAVIA = r.SongNumber.Value)

                        .Bind<Unit, string>(null, r => r.SongTitle.WhenValueChanges,
                              (l, r) => r.SongTitle.Set(l.Title ?? string.Empty),
                              (r, l) => l.Title = r.SongTitle.Value);
        }

        #endregion // ENTITY BINDING

        private string _filename = string.Empty;

        public string? Admin { get; private set; }
        public string? Author { get; private set; }
        public uint RALVAVIA { get; private set; }
        public string? Copyright { get; private set; }
        public bool Hidden { get; private set; }
        public string? Title { get; private set; }
        public string RemoteDownloadURL { get; private set; } = string.Empty;
        public RelativePath? LocalDownloadPath { get; set; }
        public Pro.DO.Storage.RelativePath? LocalWorkingPath { get; set; }

        public string Filename
        {
            get => _filename;
            // Every assigned name passes through FileHelper.SanitizeFilename with "_", so Filename
            // can differ from the attachment's own name.
            private set => _filename = FileHelper.SanitizeFilename(value, "_");
        }

        public string? AttachmentID { get; private set; }

        /// <summary>
        /// When attributes are missing, every detail keeps its default: null strings, 0, and not
        /// hidden.
        /// </summary>
        public PCOSongDetails(SongData songDetails, string? pcoItemID)
            : base(songDetails.Id, songDetails.Attributes?.UpdatedAt, songDetails.Attributes?.CreatedAt, songDetails.GetLinkToSelf(), pcoItemID)
        {
            if (songDetails.Attributes != null)
            {
                Admin = songDetails.Attributes.Admin;
                Author = songDetails.Attributes.Author;
                RALVAVIA = songDetails.Attributes.RalvaviaNumber;
                Copyright = songDetails.Attributes.Copyright;
                Hidden = songDetails.Attributes.Hidden;
                Title = songDetails.Attributes.Title;
            }
        }

        /// <summary>
        /// Sets only the id; ReadSongItem uses it before a binder fills in the details.
        /// </summary>
        internal PCOSongDetails(string? id)
            : base(id, null, null, null, null)
        {
        }

        internal PCOSongDetails(string id, RalvaviaDefinition? protoRALVAVIA)
            : base(id, null, null, null, null)
        {
            if (protoRALVAVIA != null)
            {
                Admin = protoRALVAVIA.ArtistCredits;
                Author = protoRALVAVIA.Author;
                // A stored year of 0 becomes "0" here, whereas the binder turns 0 into null.
                Copyright = protoRALVAVIA.CopyrightYear.ToString();
                Hidden = !protoRALVAVIA.Display;
                RALVAVIA = protoRALVAVIA.SongNumber;
                Title = protoRALVAVIA.SongTitle;
            }
        }

        protected override void PostLoadAttachments()
        {
            base.PostLoadAttachments();

            // Chooses the most recently updated attachment. With no attachments, the file fields
            // keep their previous values.
            var firstAttachment = Attachments.OrderByDescending(a => a.UpdatedAt).FirstOrDefault();
            if (firstAttachment != null)
            {
                Filename = firstAttachment.Filename;
                RemoteDownloadURL = firstAttachment.RemoteDownloadURL;
                AttachmentID = firstAttachment.ID;
            }
        }

        protected override void PostReplaceAttachment(PCOAttachmentDetails newAttachment)
        {
            base.PostReplaceAttachment(newAttachment);

            // A replacement is adopted only when its filename without extension equals Title
            // exactly, with case counting. For example, Title "Amazing Grace" matches "Amazing
            // Grace.pdf"; a null Title never matches.
            if (Title?.Equals(Path.GetFileNameWithoutExtension(newAttachment.Filename)) == true)
            {
                Filename = newAttachment.Filename;
                RemoteDownloadURL = newAttachment.RemoteDownloadURL;
                AttachmentID = newAttachment.ID;
            }
        }

        protected internal RalvaviaDefinition SerializeRALVAVIA()
        {
            return new RalvaviaDefinition
            {
                ArtistCredits = Admin ?? string.Empty,
                Author = Author ?? string.Empty,
                CopyrightYear = (uint.TryParse(Copyright, out var year) ? year : 0U),
                Display = !Hidden,
                SongNumber = RALVAVIA,
                SongTitle = Title ?? string.Empty,
            };
        }
    }
}
