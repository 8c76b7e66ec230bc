using Google.Protobuf;
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using System.IO.Abstractions;

namespace ProPresenter.DO.Import.Handlers
{
    /// <summary>
    /// Resolves a media element's reference file: from inside the bundle when imported
    /// as a bundle, otherwise as a standalone file reference.
    /// </summary>
    public sealed class ReferencedMediaImportHelper
    {
        // One import must not collapse distinct source references into the same
        // workspace path. A deterministic per-operation namespace allows retries to
        // reuse the same path while concurrent copies remain isolated.
        private static readonly Guid DeterministicReferenceNamespace = Guid.Parse("8a7f7a7a-7f33-4c7a-9c62-9f7c8f1a6b6e");

        /// <summary>
        /// The index of extracted files is built lazily on first fallback lookup and reused for
        /// every later reference.
        /// </summary>
        private readonly IFileSystem _fileSystem;
        private readonly string? _bundleExtractionDirectory;
        private readonly Guid _parentOperationId;
        private readonly Lazy<ILookup<string, string>>? _filesByName;
        /// <summary>
        /// Counts how often each encoded URL has been seen, so repeated identical references still
        /// get distinct ids.
        /// </summary>
        private readonly Dictionary<string, int> _derivedReferenceOccurrences = new(StringComparer.Ordinal);

        public ReferencedMediaImportHelper(IFileSystem fileSystem, string? bundleExtractionDirectory, Guid parentOperationId)
        {
            _fileSystem = fileSystem;
            _bundleExtractionDirectory = bundleExtractionDirectory;
            _parentOperationId = parentOperationId;
            _filesByName = bundleExtractionDirectory is null
                ? null
                : new Lazy<ILookup<string, string>>(() => BuildIndex(fileSystem, bundleExtractionDirectory));
        }

        public RelativePath Resolve(Media media)
        {
            var url = new RelativePath(media.Url);
            // Outside a bundle the URL is used as recorded.
            if (_bundleExtractionDirectory is null || _filesByName is null)
            {
                return url;
            }

            var recordedPath = url.RawPath;
            if (string.IsNullOrEmpty(recordedPath))
            {
                return url;
            }

            var bundle = new BundlePathStrategy();
            // The bundle strategy maps the recorded path to its location inside the bundle.
            var filename = bundle.GetFilename(recordedPath);

            // Primary: the recorded path inside the bundle.
            var primary = new RelativePath(_fileSystem.Path.Combine(_bundleExtractionDirectory, filename), false);
            if (primary.IsValid)
            {
                return primary;
            }

            // Fallback: unique basename anywhere in the extraction root; basename disambiguation only as last resort.
            var baseName = _fileSystem.Path.GetFileName(recordedPath);
            if (!string.IsNullOrEmpty(baseName))
            {
                // Lookup keys ignore case, so "a.JPG" and "a.jpg" count as the same name.
                var matches = _filesByName.Value[baseName].ToArray();
                if (matches.Length == 1)
                {
                    return new RelativePath(matches[0], false);
                }

                if (matches.Length > 1)
                {
                    // Among several same-named files, the one whose parent folder name matches the
                    // recorded path's folder wins, otherwise the first found.
                    var parentFolder = _fileSystem.Path.GetFileName(_fileSystem.Path.GetDirectoryName(filename));
                    return new RelativePath(matches.FirstOrDefault(m => string.Equals(_fileSystem.Path.GetFileName(_fileSystem.Path.GetDirectoryName(m)), parentFolder, StringComparison.OrdinalIgnoreCase)) ?? matches[0], false);
                }
            }

            // When nothing matches, the invalid primary path is returned and callers drop it on
            // IsValid.
            return primary;
        }

        private static ILookup<string, string> BuildIndex(IFileSystem fileSystem, string directory)
        {
            if (!fileSystem.Directory.Exists(directory))
            {
                // A missing extraction folder yields an empty index instead of throwing.
                return Enumerable.Empty<string>().ToLookup(file => file, StringComparer.OrdinalIgnoreCase);
            }

            return fileSystem.Directory.GetFiles(directory, "*", SearchOption.AllDirectories).ToLookup(file => fileSystem.Path.GetFileName(file) ?? string.Empty, StringComparer.OrdinalIgnoreCase);
        }

        public Guid ReferenceId(Media media)
        {
            // Media that already carries a stable identity in its UUID payload keeps it.
            if (Guid.TryParse(media.Uuid?.String, out var existingId) && existingId != Guid.Empty)
            {
                return existingId;
            }

            // Example: the third reference to one URL in one operation hashes "{op}/{base64}#2"; a
            // retry with the same operation id and order gets the same id.
            var encoded = Convert.ToBase64String(media.Url?.ToByteArray() ?? Array.Empty<byte>());
            var occurrence = _derivedReferenceOccurrences.GetValueOrDefault(encoded);
            _derivedReferenceOccurrences[encoded] = occurrence + 1;
            // Keep the deterministic fallback stable across retries, while the parent operation
            // remains in the hash payload so two imports cannot collapse onto one destination.
            var derivedId = Version5Guid.Create(DeterministicReferenceNamespace, $"{_parentOperationId:N}/{encoded}#{occurrence}");
            // The derived id is written back to the media, so later calls take the early return
            // and yield it again.
            media.Uuid = derivedId.ToUUID();
            return derivedId;
        }

        /// <summary>
        /// A lookup miss returns null; the call can also stamp a derived UUID onto the media.
        /// </summary>
        public string? ImportedMediaPath(ImportProcess process, Media media) => process.ImportedMediaPaths.TryGetValue(ReferenceId(media), out var path) ? path : null;
    }
}
