/*
 * Holds a parsed presentation protobuf message together with metadata derived from it, and exposes
 * that metadata through nullable pass-through properties. Data arrives through a constructor or
 * UpdateProtoData, and both store the message and rebuild the metadata. The file-path constructor
 * parses the file, falls back to fresh defaults when reading or parsing fails, and hands the
 * metadata to a cache. The id-based constructor sets metadata only and leaves ProtoData null,
 * which WriteProtoData reports as an invalid operation.
 */
using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Pro.Common.FileSystem;
using Pro.DO.Utility;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Bibles;

namespace ProPresenter.DO.Librarian
{
    public class PresentationLoadData : IPresentationLoadData
    {
        /// <summary>
        /// Set by every constructor and replaced whole by each ReadMetadata call.
        /// </summary>
        private PresentationMetadata _presentationMetadata;

        public RVProtoData.Presentation ProtoData { get; private set; }

        public Guid? PresentationID
        {
            get
            {
                return this._presentationMetadata?.ID;
            }
        }

        public ProPresenter.DO.Presentation.PresentationType PresentationType
        {
            get
            {
                return this._presentationMetadata?.Type ?? ProPresenter.DO.Presentation.PresentationType.Standard;
            }
        }

        public OutputDestination? PresentationDestination
        {
            get
            {
                return this._presentationMetadata?.Destination;
            }
        }

        public string PresentationActiveArrangementName
        {
            get
            {
                return this._presentationMetadata?.ActiveArrangementName;
            }
        }

        public DateTime? PresentationLastUsed
        {
            get
            {
                return this._presentationMetadata?.LastUsed;
            }
        }

        public DateTime? PresentationLastModified
        {
            get
            {
                return this._presentationMetadata?.LastModified;
            }
        }

        public byte[] CopyrightInfoData
        {
            get
            {
                return this._presentationMetadata?.CopyrightInfoData;
            }
        }

        /// <summary>
        /// Accepts null, which the file-path constructor passes when a read fails; the metadata
        /// then gets a new random id and the current time.
        /// </summary>
        public PresentationLoadData(RVProtoData.Presentation protoData)
        {
            this.ProtoData = protoData;
            this.ReadMetadata(protoData);
        }

        /// <summary>
        /// Builds metadata without a message: no arrangement, never used, and last modified at
        /// DateTime.MinValue.
        /// </summary>
        public PresentationLoadData(Guid id, ProPresenter.DO.Presentation.PresentationType type, OutputDestination destination)
        {
            this._presentationMetadata = new PresentationMetadata(id, type, destination, null, null, DateTime.MinValue, Array.Empty<byte>());
        }

        /// <summary>
        /// For a presentation file: its data is read from the file (none when it cannot be read)
        /// and its metadata kept in the cache under the file's path.
        /// </summary>
        public PresentationLoadData(IPresentationMetadataCache metadataCache, string path)
            : this(ReadFile(path))
        {
            metadataCache.CacheMetadata(path, this._presentationMetadata);
        }

        /// <summary>
        /// Only IO, access and protobuf format errors become null; any other exception propagates
        /// to the caller.
        /// </summary>
        private static RVProtoData.Presentation? ReadFile(string path)
        {
            try
            {
                return RVProtoData.Presentation.Parser.ParseFrom(File.ReadAllBytes(path));
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or InvalidProtocolBufferException)
            {
                return null;
            }
        }

        public FileIOResult WriteProtoData(string path)
        {
            // Writing needs a message, and the id-based constructor leaves none.
            if (this.ProtoData is null)
                return new FileIOResult(IOResult.InvalidOp, path, "No presentation data to write.");
            try
            {
                // Serializes the whole message and replaces any existing file. Access failures and
                // other IO failures map to different results, each carrying the exception text.
                File.WriteAllBytes(path, this.ProtoData.ToByteArray());
                return new FileIOResult(IOResult.CompletedSuccessful, path);
            }
            catch (UnauthorizedAccessException ex)
            {
                return new FileIOResult(IOResult.NotAuthorized, path, ex.Message);
            }
            catch (IOException ex)
            {
                return new FileIOResult(IOResult.Exception, path, ex.Message);
            }
        }

        private void ReadMetadata(RVProtoData.Presentation? protoData)
        {
            if (protoData != null)
            {
                // Type precedence: any MultiTracks licensing block wins, then BibleHelper's check,
                // otherwise Standard.
                ProPresenter.DO.Presentation.PresentationType type = protoData.MultiTracksLicensing != null ? ProPresenter.DO.Presentation.PresentationType.MultiTracks : (BibleHelper.IsBible(protoData) ? ProPresenter.DO.Presentation.PresentationType.Bible : ProPresenter.DO.Presentation.PresentationType.Standard);
                this._presentationMetadata = new PresentationMetadata(protoData.Uuid?.ToGuid() ?? Guid.NewGuid(), type, protoData.ContentDestination.ToDestination(), protoData.Arrangements?.FirstOrDefault((RVProtoData.Presentation.Types.Arrangement a) => a != null && a.Uuid.Matches(protoData.SelectedArrangement))?.Name, protoData.LastDateUsed?.ToDateTime(), protoData.LastModifiedDate?.ToDateTime() ?? DateTime.Now, protoData.Ralvavia?.ToByteArray() ?? Array.Empty<byte>());
            }
            else
            {
                this._presentationMetadata = new PresentationMetadata(Guid.NewGuid(), ProPresenter.DO.Presentation.PresentationType.Standard, OutputDestination.Presentation, null, null, DateTime.Now, Array.Empty<byte>());
            }
        }

        /// <summary>
        /// Recomputes all metadata from the new message; the cache passed to the file-path
        /// constructor is not touched here.
        /// </summary>
        public void UpdateProtoData(RVProtoData.Presentation protoData)
        {
            this.ProtoData = protoData;
            this.ReadMetadata(protoData);
        }
    }
}
