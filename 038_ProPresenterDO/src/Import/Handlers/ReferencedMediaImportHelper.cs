/*
 * Maps a media reference from an imported document to a file on disk, and gives each reference a
 * stable id. Resolve tries the manifest path under the bundle extraction directory first. If that
 * misses, it falls back to a case-insensitive file-name index of that directory, built lazily on
 * first use; with no bundle directory, the declared path is returned unchanged. ReferenceId
 * returns the media's own UUID when it has one. Otherwise it derives a version-5 GUID from the
 * parent operation id, the URL bytes and an occurrence count, and writes that GUID back into the
 * media. Each instance keeps these counts, so derived ids depend on the order of calls on that
 * instance.
 */
using System.IO;
using System.IO.Abstractions;
using Google.Protobuf;
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Import.Handlers
{
    using Media = Pro.SerializationInterop.RVProtoData.Media;

    /// <summary>
    /// Resolves a reference's resource path and corpus identity, recovering from a manifest whose declared paths are not the paths bundled on disk (a re-zipped or differently-normalized bundle).
    /// </summary>
    public sealed class ReferencedMediaImportHelper
    {
        public ReferencedMediaImportHelper(
            IFileSystem fileSystem,
            string? bundleExtractionDirectory,
            Guid parentOperationId
        )
        {
            _fileSystem = fileSystem;
            _bundleExtractionDirectory = bundleExtractionDirectory;
            _parentOperationId = parentOperationId;
            // The index is Lazy so that the directory is scanned only if some manifest path
            // misses, and it stays null when there is no bundle.
            _filesByName = bundleExtractionDirectory is null
                ? null
                : new Lazy<ILookup<string, string>>(() => BuildIndex(fileSystem, bundleExtractionDirectory));
        }

        /// <summary>
        /// The manifest path's on-disk location, correcting for a bundle whose declared path does not match what is bundled.
        /// </summary>
        public RelativePath Resolve(Media media)
        {
            RelativePath declared = new RelativePath(media.Url);

            if (_bundleExtractionDirectory is null || _filesByName is null)
            {
                return declared;
            }

            string? mediaPath = declared.RawPath;

            if (string.IsNullOrEmpty(mediaPath))
            {
                return declared;
            }

            // The manifest path is authoritative whenever it resolves on disk; only a miss falls through to name recovery.
            string bundlePath = new BundlePathStrategy().GetRelativePath(mediaPath);
            RelativePath fromManifest = new RelativePath(_fileSystem.Path.Combine(_bundleExtractionDirectory, bundlePath), false);

            if (fromManifest.IsValid)
            {
                return fromManifest;
            }

            string? fileName = _fileSystem.Path.GetFileName(mediaPath);

            if (string.IsNullOrEmpty(fileName))
            {
                return fromManifest;
            }

            // The lookup returns an empty sequence for a name it does not hold, which leaves zero
            // candidates.
            string[] candidates = _filesByName.Value[fileName].ToArray();

            if (candidates.Length == 1)
            {
                return new RelativePath(candidates[0], false);
            }

            // Several files can share one name. Given a bundle path "Media/Audio/a.mp3" and files
            // under Audio and Video, the Audio copy wins because its parent folder matches. With
            // no folder match, the first candidate in enumeration order is used.
            if (candidates.Length > 1)
            {
                string? parentFolder = _fileSystem.Path.GetFileName(_fileSystem.Path.GetDirectoryName(bundlePath));

                return new RelativePath(
                    candidates.FirstOrDefault(
                        candidate => string.Equals(
                            _fileSystem.Path.GetFileName(_fileSystem.Path.GetDirectoryName(candidate)),
                            parentFolder,
                            StringComparison.OrdinalIgnoreCase)) ?? candidates[0], false);
            }

            // With no candidate, the unresolved manifest path is returned; callers then see it as
            // not valid and drop it.
            return fromManifest;
        }

        private static ILookup<string, string> BuildIndex(IFileSystem fileSystem, string directory)
        {
            // A missing directory yields an empty lookup, so every name recovery misses.
            return fileSystem.Directory.Exists(directory)
                ? fileSystem.Directory.GetFiles(directory, "*", SearchOption.AllDirectories).ToLookup(file => fileSystem.Path.GetFileName(file) ?? string.Empty, StringComparer.OrdinalIgnoreCase)
                : Enumerable.Empty<string>().ToLookup(file => file, StringComparer.OrdinalIgnoreCase);
        }

        public Guid ReferenceId(Media media)
        {
            // A UUID equal to Guid.Empty is treated as absent.
            if (Guid.TryParse(media.Uuid?.String, out Guid explicitId) && explicitId != Guid.Empty)
            {
                return explicitId;
            }

            // The serialized URL, in Base64, keys the occurrence count. References with no URL all
            // share the key of zero bytes.
            byte[] reference = media.Url?.ToByteArray() ?? Array.Empty<byte>();
            string referenceKey = Convert.ToBase64String(reference);
            // A URL seen twice under one operation gives "…#0" and then "…#1", so each occurrence
            // gets its own id. The same operation id, visited in the same order, reproduces the
            // same ids.
            int occurrence = _derivedReferenceOccurrences.GetValueOrDefault(referenceKey);
            _derivedReferenceOccurrences[referenceKey] = occurrence + 1;
            Guid derived = Version5Guid.Create(
                DeterministicReferenceNamespace,
                $"{_parentOperationId:N}/{referenceKey}#{occurrence}");
            // Because the id is written back into the media, a later call on the same media takes
            // the explicit branch and does not advance the count.
            media.Uuid = derived.ToUUID();
            return derived;
        }

        public string? ImportedMediaPath(ImportProcess process, Media media)
        {
            // The lookup goes through ReferenceId, so calling this can also assign a derived id to
            // the media.
            return process.ImportedMediaPaths.TryGetValue(ReferenceId(media), out string? importedPath)
                ? importedPath
                : null;
        }

        /// <summary>
        /// This is the namespace for every derived id; changing it changes all of them.
        /// </summary>
        private static readonly Guid DeterministicReferenceNamespace = Guid.Parse("8a7f7a7a-7f33-4c7a-9c62-9f7c8f1a6b6e");
        private readonly IFileSystem _fileSystem;
        private readonly string? _bundleExtractionDirectory;
        private readonly Guid _parentOperationId;
        private readonly Lazy<ILookup<string, string>>? _filesByName;
        /// <summary>
        /// Keys are compared ordinally because Base64 is case-sensitive.
        /// </summary>
        private readonly Dictionary<string, int> _derivedReferenceOccurrences = new(StringComparer.Ordinal);
    }
}
