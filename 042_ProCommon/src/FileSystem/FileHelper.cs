/*
 * Static helpers for files and folders: waiting for exclusive access, cleaning names, deleting,
 * copying with progress, measuring size, choosing unused names, and building or parsing cloud
 * document names. Most operations catch the usual IO exceptions and return a FileIOResult instead
 * of throwing. That result holds an IOResult status, the path and the exception message, so
 * callers branch on the status. WaitForFileAccess calls TryOpen in a loop until it succeeds, gets
 * an invalid argument or reaches its deadline. CopyAll and CopyAllAsync use the same
 * source-to-destination pairs from FilesToCopy. CreateCrdtFileName builds exactly the names that
 * TryParseFilenameAndIdFromCrdtFile and FindCrdtDocument match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.Time;

namespace Pro.Common.FileSystem {
    public static class FileHelper {
        /// <summary>
        /// Counted in UTF-16 chars; SanitizeFilename cuts its result to this length.
        /// </summary>
        public const int MaxFilenameLength = 255;

        // Cloud (CRDT) documents are stored as "<base name>-<id>.proCloud".
        public const string CrdtFileExtension = ".proCloud";

        /// <summary>
        /// Used when the caller passes a null timeout.
        /// </summary>
        private static readonly TimeSlice DefaultTimeout = TimeSlice.FromSeconds(5);
        /// <summary>
        /// Matches a file name with its extension already removed, ending in a hyphen and a GUID in
        /// hyphenated 8-4-4-4-12 form. The name group is greedy, so "a-b-&lt;guid&gt;" captures
        /// "a-b". `.*` can match nothing, so an empty base name is accepted.
        /// </summary>
        private static readonly Regex CrdtFileName = new(@"^(?<name>.*)-(?<id>[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12})$");

        // Retries opening the file with `access` until it succeeds or `timeout` passes. A missing
        // file is fine (it can be created) unless `enforceFileExists`.
        public static FileIOResult WaitForFileAccess(string filename, bool enforceFileExists = false, TimeSlice? timeout = null, FileAccess access = FileAccess.ReadWrite, bool logFailure = true) {
            // A null or empty name fails at once with InvalidArg instead of waiting out the
            // timeout.
            if (string.IsNullOrEmpty(filename))
                return new FileIOResult(IOResult.InvalidArg, filename);

            // UtcNow is not shifted by local time zone or daylight-saving changes during the wait.
            var deadline = DateTime.UtcNow + (TimeSpan)(timeout ?? DefaultTimeout);
            FileIOResult result;
            // The do-while makes at least one attempt, even when the timeout is zero or negative.
            do {
                result = TryOpen(filename, enforceFileExists, access);
                // The loop stops at once on success or on InvalidArg, since retrying cannot fix a
                // bad argument. NotFound, NotAuthorized and IO errors are retried, because another
                // process may release or create the file.
                if (result || result.Status is IOResult.InvalidArg)
                    return result;
                // 50 ms between attempts, so the 5 s default allows at most about 100 tries.
                Thread.Sleep(50);
            } while (DateTime.UtcNow < deadline);

            // After the deadline, any failure other than NotFound is reported as TimedOut, with
            // the last error message and path kept. NotFound is left as is so callers can tell a
            // missing file from a busy one.
            if (result.Status != IOResult.NotFound)
                result = result with { Status = IOResult.TimedOut };
            if (logFailure)
                Log.Warning("Unable to access file \"{0}\": {1} {2}", filename, result.Status, result.Error ?? string.Empty);
            return result;
        }

        /// <summary>
        /// Makes one attempt: it opens with FileShare.None and closes straight away. Success means
        /// no other handle blocked the requested access at that moment. A missing file counts as OK
        /// unless enforceFileExists is set. The existence check and the open are separate steps. A
        /// file deleted in between gives FileNotFoundException, which derives from IOException, so
        /// it comes back as Exception.
        /// </summary>
        private static FileIOResult TryOpen(string filename, bool enforceFileExists, FileAccess access) {
            if (!File.Exists(filename))
                return enforceFileExists ? new FileIOResult(IOResult.NotFound, filename) : FileIOResult.OK;

            try {
                using (new FileStream(filename, FileMode.Open, access, FileShare.None)) { }
                return FileIOResult.OK;
            }
            catch (UnauthorizedAccessException ex) {
                return new FileIOResult(IOResult.NotAuthorized, filename, ex.Message);
            }
            catch (ArgumentException ex) {
                // ArgumentException, for example from a malformed path, maps to InvalidArg, which
                // ends WaitForFileAccess's retry loop.
                return new FileIOResult(IOResult.InvalidArg, filename, ex.Message);
            }
            catch (IOException ex) {
                return new FileIOResult(IOResult.Exception, filename, ex.Message);
            }
        }

        // Replaces characters not allowed in a file name.
        public static string SanitizeFilename(this string? name, string replacement = "") {
            // Null or empty input gives an empty string, never null.
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            // Joins the platform's invalid characters with the Windows set, so names cleaned on
            // other systems are still valid on Windows. The set is rebuilt on every call.
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }).ToHashSet();
            // Each invalid or control char becomes `replacement`, which may be empty or several
            // chars long. For example, "a:b?.txt" with "_" gives "a_b_.txt".
            var sanitized = string.Concat(name.Select(c => invalid.Contains(c) || char.IsControl(c) ? replacement : c.ToString()));
            // Truncation happens after replacement and cuts from the end, so a long name can lose
            // its extension.
            return sanitized.Length > MaxFilenameLength ? sanitized[..MaxFilenameLength] : sanitized;
        }

        /// <summary>
        /// Deletes recursively. A folder that does not exist is reported as CompletedSuccessful, so
        /// repeating the call is harmless.
        /// </summary>
        public static FileIOResult DeleteDirectory(string folder) {
            try {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
                return new FileIOResult(IOResult.CompletedSuccessful, folder);
            }
            catch (UnauthorizedAccessException ex) {
                return new FileIOResult(IOResult.NotAuthorized, folder, ex.Message);
            }
            catch (IOException ex) {
                return new FileIOResult(IOResult.Exception, folder, ex.Message);
            }
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so that case also reports success. A
        /// missing parent folder raises DirectoryNotFoundException, an IOException, which is
        /// reported as Exception.
        /// </summary>
        public static FileIOResult DeleteFile(string path) {
            try {
                File.Delete(path);
                return new FileIOResult(IOResult.CompletedSuccessful, path);
            }
            catch (UnauthorizedAccessException ex) {
                return new FileIOResult(IOResult.NotAuthorized, path, ex.Message);
            }
            catch (IOException ex) {
                return new FileIOResult(IOResult.Exception, path, ex.Message);
            }
        }

        // A new, empty, uniquely named folder inside `parent`.
        public static string GetTempDirectory(string parent) {
            // The "N" format is 32 hex digits without hyphens, which keeps the name short.
            // CreateDirectory also creates any missing parents.
            var path = Path.Combine(parent, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        // A unique file path inside `directory` with the given extension (the file is not created).
        public static string GetTempFile(string directory, string extension) {
            Directory.CreateDirectory(directory);
            // The extension is normalized: "txt" and ".txt" both give ".txt", and an empty string
            // gives no extension. The folder is created first so the file can be written straight
            // away.
            return Path.Combine(directory, Guid.NewGuid().ToString("N") + (extension.StartsWith('.') || extension.Length == 0 ? extension : "." + extension));
        }

        /// <summary>
        /// Creates the parent folder first, because WriteAllTextAsync fails when it is missing. A
        /// bare file name has no directory part and is written relative to the current directory.
        /// An existing file is overwritten.
        /// </summary>
        public static async Task WriteToTextFileAsync(string filePath, string contents) {
            var directory = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            await File.WriteAllTextAsync(filePath, contents);
        }

        /// <summary>
        /// Keeps the relative layout, but only files are copied, so empty subfolders are not
        /// recreated. With overwrite false, an existing destination file makes File.Copy throw,
        /// which stops the copy partway.
        /// </summary>
        public static void CopyAll(string sourceFolder, string destinationFolder, bool overwrite) {
            foreach (var (source, destination) in FilesToCopy(sourceFolder, destinationFolder)) {
                Directory.CreateDirectory(Path.GetDirectoryName(destination)!);
                File.Copy(source, destination, overwrite);
            }
        }

        // Copies the folder tree, reporting the share of bytes copied (0..1).
        public static async Task<FileIOResult> CopyAllAsync(string sourceFolder, string destinationFolder, bool overwrite, IProgress<double>? progress = null, CancellationToken cancellationToken = default) {
            // Unlike CopyAll, failures come back as a FileIOResult. Files copied before a failure
            // or a cancellation are left in place.
            try {
                // The list is taken once at the start, so files added during the copy are not
                // included.
                var files = FilesToCopy(sourceFolder, destinationFolder);
                // The total is at least 1 byte, so an empty tree never divides by zero. For
                // example, files of 300 and 700 bytes report 0.3, then 1.0.
                double total = Math.Max(1, files.Sum(f => new FileInfo(f.Source).Length)), done = 0;
                foreach (var (source, destination) in files) {
                    // Cancellation is checked between files and also inside CopyToAsync.
                    cancellationToken.ThrowIfCancellationRequested();
                    Directory.CreateDirectory(Path.GetDirectoryName(destination)!);
                    // With overwrite false, an existing destination file is skipped silently
                    // rather than failing, unlike CopyAll.
                    if (!overwrite && File.Exists(destination))
                        continue;
                    // File.Create truncates any existing destination before writing.
                    await using (var from = File.OpenRead(source))
                    await using (var to = File.Create(destination))
                        await from.CopyToAsync(to, cancellationToken);
                    done += new FileInfo(source).Length;
                    progress?.Report(done / total);
                }

                return new FileIOResult(IOResult.CompletedSuccessful, destinationFolder);
            }
            catch (OperationCanceledException) {
                // Cancellation is reported as InvalidOp with the message "Cancelled".
                return new FileIOResult(IOResult.InvalidOp, destinationFolder, "Cancelled");
            }
            catch (UnauthorizedAccessException ex) {
                return new FileIOResult(IOResult.NotAuthorized, destinationFolder, ex.Message);
            }
            catch (IOException ex) {
                return new FileIOResult(IOResult.Exception, destinationFolder, ex.Message);
            }
        }

        /// <summary>
        /// Pairs each file at any depth with the same relative path under the destination. For
        /// example, source C:\a, file C:\a\x\y.txt and destination D:\b give D:\b\x\y.txt. ToList
        /// lets CopyAllAsync sum the sizes and then walk the same list. A missing source folder
        /// throws DirectoryNotFoundException.
        /// </summary>
        private static List<(string Source, string Destination)> FilesToCopy(string sourceFolder, string destinationFolder) =>
            Directory.EnumerateFiles(sourceFolder, "*", SearchOption.AllDirectories)
                .Select(f => (f, Path.Combine(destinationFolder, Path.GetRelativePath(sourceFolder, f))))
                .ToList();

        // Copies one file in chunks, reporting the share copied (0..1). Errors go to `errorReporter`.
        public static bool Copy(string source, string destination, FileMode? mode, Action<double>? progress, CancellationToken? cancellationToken, IErrorReporter? errorReporter) {
            // Returns false only after reporting an IO or access error. OperationCanceledException
            // is not caught, so it reaches the caller.
            try {
                using var from = File.OpenRead(source);
                // A null mode means FileMode.Create, which replaces any existing destination.
                using var to = new FileStream(destination, mode ?? FileMode.Create, FileAccess.Write);
                // 81920 bytes is also Stream.CopyTo's default buffer size.
                var buffer = new byte[81920];
                // The total is at least 1 so nothing divides by zero. An empty source reads
                // nothing and reports nothing. A 200000-byte file reports about 0.41, 0.82, then
                // 1.0.
                long total = Math.Max(1, from.Length), done = 0;
                int read;
                while ((read = from.Read(buffer, 0, buffer.Length)) > 0) {
                    // Checked after each read and before the write, so a cancelled copy leaves a
                    // partial destination file.
                    cancellationToken?.ThrowIfCancellationRequested();
                    to.Write(buffer, 0, read);
                    done += read;
                    progress?.Invoke((double)done / total);
                }

                return true;
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) {
                // With no errorReporter, the failure shows only through the false return value.
                errorReporter?.Error("Unable to copy \"{0}\" to \"{1}\": {2}", source, destination, ex);
                return false;
            }
        }

        /// <summary>
        /// Sums the bytes of all files at any depth for a folder, or returns one file's length. A
        /// missing path gives 0. Unreadable subfolders make the enumeration throw.
        /// </summary>
        public static long GetTotalSize(string path) =>
            Directory.Exists(path) ? Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length)
            : File.Exists(path) ? new FileInfo(path).Length : 0;

        public static void RenameFolder(string path, string newName) {
            // Trailing separators are trimmed because GetDirectoryName("C:\a\b\") returns
            // "C:\a\b", not "C:\a". So "C:\a\b\" renamed to "c" moves to "C:\a\c". A root has no
            // parent, so newName is used as given.
            var parent = Path.GetDirectoryName(path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            Directory.Move(path, parent is null ? newName : Path.Combine(parent, newName));
        }

        /// <summary>
        /// Only folders count, so a file with that name still reads as unique.
        /// </summary>
        public static bool IsFolderNameUnique(string folderName, string directoryPath) => !Directory.Exists(Path.Combine(directoryPath, folderName));

        // "Name", else "Name 2", "Name 3", ... whichever does not exist in `path` yet.
        public static string GenerateNewFolderName(string path, string folderName) {
            // Counts from 2: "New", then "New 2", then "New 3". The name is free only when
            // checked; another process may take it before it is used.
            var name = folderName;
            for (int i = 2; !IsFolderNameUnique(name, path); i++)
                name = $"{folderName} {i}";
            return name;
        }

        // The path itself when free, else "name 2.ext", "name 3.ext", ... in the same folder.
        public static string GenerateNewFilename(string path) {
            var directory = Path.GetDirectoryName(path) ?? string.Empty;
            var name = Path.GetFileNameWithoutExtension(path);
            var extension = Path.GetExtension(path);
            var candidate = path;
            // A free path is returned unchanged. With a.txt and "a 2.txt" present, "C:\d\a.txt"
            // gives "C:\d\a 3.txt". Only the last extension is split off, so "x.tar.gz" becomes
            // "x.tar 2.gz".
            for (int i = 2; File.Exists(candidate) || Directory.Exists(candidate); i++)
                candidate = Path.Combine(directory, $"{name} {i}{extension}");
            return candidate;
        }

        /// <summary>
        /// Enumeration is lazy, so the first MoveNext is what actually reads the folder and raises
        /// permission errors. An empty readable folder returns true. A missing folder throws
        /// DirectoryNotFoundException, an IOException, and returns false.
        /// </summary>
        public static bool CanEnumeratePath(string path) {
            try {
                using var entries = Directory.EnumerateFileSystemEntries(path).GetEnumerator();
                entries.MoveNext();
                return true;
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or ArgumentException) {
                return false;
            }
        }

        /// <summary>
        /// The "D" format is hyphenated 8-4-4-4-12 hex, the exact form CrdtFileName expects.
        /// </summary>
        public static string FormatCrdtFileNameId(Guid id) => id.ToString("D");

        /// <summary>
        /// For example, base "Song" gives "Song-&lt;hyphenated id&gt;.proCloud". The base name is
        /// used as given, without cleaning.
        /// </summary>
        public static string CreateCrdtFileName(string baseFileName, Guid id) => $"{baseFileName}-{FormatCrdtFileNameId(id)}{CrdtFileExtension}";

        // Splits "<base name>-<id>.proCloud" (a full path or a file name) into its parts.
        public static bool TryParseFilenameAndIdFromCrdtFile(string filePath, out string? baseFileName, out Guid? id) {
            // GetFileNameWithoutExtension strips only the last extension and does not check that
            // it is .proCloud.
            var match = CrdtFileName.Match(Path.GetFileNameWithoutExtension(filePath));
            baseFileName = match.Success ? match.Groups["name"].Value : null;
            // The regex accepts only well-formed GUID text in either letter case, which Guid.Parse
            // accepts.
            id = match.Success ? Guid.Parse(match.Groups["id"].Value) : null;
            return match.Success;
        }

        // Among `filePaths`, the cloud document of `baseFileName`: the one with `fileId` when given,
        // else the first. Null when none matches.
        public static (string filePath, Guid fileId)? FindCrdtDocument(string baseFileName, IEnumerable<string> filePaths, Guid? fileId) {
            foreach (var path in filePaths) {
                // Base names are compared with ordinal, case-sensitive ==. With no fileId, the
                // first matching path in the input order wins.
                if (TryParseFilenameAndIdFromCrdtFile(path, out var name, out var id) && name == baseFileName && (fileId is null || id == fileId))
                    return (path, id!.Value);
            }

            return null;
        }
    }
}
