/*
 * Helpers that turn name checks into localized messages and make names usable as library
 * filenames. ValidateName maps an IOValidation result to a message passed to showMessage and
 * returns whether the name may be used. The managed-document checks share one character table and
 * chain from reason to message, and RelocationRefusalReason supplies RenameRefusedMessage with a
 * fallback text. Two records at the end pair related values for callers.
 */
#region

using Pro.Common.IO;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using System.Linq;
using System.Text;

#endregion

namespace ProPresenter.DO.Librarian;

public static partial class LibraryHelper
{
    /// <summary>
    /// Limit on the UTF-8 byte length of a cleaned filename; CleanedFilename counts whole runes
    /// against it.
    /// </summary>
    private const int _maxCleanedFilenameBytes = 240 + 5;

    public static bool ValidateName(ILocalization localization, string directory, Action<string> showMessage, string name, string? fileExtension = null, Action<string>? duplicateName = null)
    {
        // A null extension is passed as empty; the two out lists are only read in the cases that
        // report them.
        switch (IOValidation.Validate(directory, name, fileExtension ?? string.Empty, out List<string> reservedNames, out List<char> invalidCharacters))
        {
            case IOValidationError.None:
                return true;

            // With a duplicateName callback, an existing name is handed to the caller and counts
            // as valid instead of being refused.
            case IOValidationError.AlreadyExists:
                if (duplicateName == null)
                {
                    showMessage(localization.Get("INVALID_FILENAME_NAME_IN_USE_message", name));
                    return false;
                }
                else
                {
                    duplicateName(name);
                    return true;
                }

            case IOValidationError.DirectoryMissing:
                showMessage(localization.Get("INVALID_FILENAME_NAME_IN_USE_message", name));
                return false;

            case IOValidationError.InvalidCharacters:
                // Each bad character is quoted and comma-joined, so ':' and '?' become "':', '?'".
                showMessage(localization.Get("INVALID_FILENAME_INVALID_CHARACTERS_message", string.Join(", ", invalidCharacters.Select(c => $"'{c}'"))));
                return false;

            case IOValidationError.ReservedWord:
                showMessage(localization.Get("INVALID_FILENAME_RESERVED_WORD_message", string.Join(", ", reservedNames)));
                return false;

            case IOValidationError.Blank:
                showMessage(localization.Get("INVALID_FILENAME_BLANK_message"));
                return false;

            case IOValidationError.InvalidTrailingCharacter:
                showMessage(localization.Get("INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message"));
                return false;

            // Any IOValidationError value without a case here throws rather than passing silently.
            default:
                throw new NotSupportedException();
        }
    }

    public static string InvalidManagedDocumentNameMessage(ILocalization localization, DocumentNameInvalidReason reason, string value)
        => reason switch
        {
            DocumentNameInvalidReason.Blank => localization.Get("INVALID_FILENAME_BLANK_message"),
            DocumentNameInvalidReason.Traversal => localization.Get("INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message"),
            _ => localization.Get("LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message", value),
        };

    /// <summary>
    /// For a valid value the reason is null, and GetValueOrDefault passes the enum's default value
    /// on.
    /// </summary>
    public static string InvalidManagedDocumentNameMessage(ILocalization localization, string value)
        => InvalidManagedDocumentNameMessage(localization, InvalidManagedDocumentNameReason(value).GetValueOrDefault(), value);

    /// <summary>
    /// Returns null for every other outcome, so callers such as RenameRefusedMessage can use a
    /// generic message.
    /// </summary>
    public static string? RelocationRefusalReason(ILocalization localization, DocumentRelocation relocation, string attemptedName)
        => relocation.Outcome switch
        {
            DocumentRelocationOutcome.PathCollision => localization.Get("INVALID_FILENAME_NAME_IN_USE_message", attemptedName),
            DocumentRelocationOutcome.InvalidName => InvalidManagedDocumentNameMessage(localization, relocation.InvalidNameReason.GetValueOrDefault(), attemptedName),
            DocumentRelocationOutcome.CloudTerminated => localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message"),
            _ => null,
        };

    public static string RenameRefusedMessage(ILocalization localization, string name, string attemptedName, DocumentRelocation relocation)
        => RelocationRefusalReason(localization, relocation, attemptedName)
           ?? localization.Get("DOCUMENT_RENAME_REFUSED_message", name, attemptedName);

    /// <summary>
    /// Replaces a bare "" or "." with "Untitled", maps ':' and '/' to '-' and line breaks to
    /// spaces, trims, strips one leading dot and cuts to the byte limit.
    /// </summary>
    public static string CleanedFilename(string name)
    {
        if (name is "" or ".")
        {
            name = "Untitled";
        }

        name = name.Replace(':', '-').Replace('/', '-').Replace('\r', ' ').Replace('\n', ' ').Trim();

        // Only one leading dot is removed, so "..x" becomes ".x"; the length check keeps a lone
        // ".".
        if (name.Length > 1 && name[0] == '.')
        {
            name = name[1..];
        }

        int bytes = 0;
        StringBuilder result = new();

        // Runes keep surrogate pairs together, and the loop stops at the first rune that would
        // pass the limit: 244 ASCII characters followed by a 3-byte character total 247 bytes, so
        // that character and the rest are dropped.
        foreach (Rune rune in name.EnumerateRunes())
        {
            bytes += rune.Utf8SequenceLength;

            if (bytes > _maxCleanedFilenameBytes)
            {
                break;
            }

            result.Append(rune.ToString());
        }

        return result.ToString();
    }

    /// <summary>
    /// Returns the first valid candidate, or the last one when none is valid; an empty array makes
    /// candidates[^1] throw.
    /// </summary>
    public static string FirstUsableManagedDocumentName(params string[] candidates)
        => Array.Find(candidates, candidate => !IsInvalidManagedDocumentName(candidate)) ?? candidates[^1];

    /// <summary>
    /// Checks run in order, so a whitespace-only name is Blank and ".." is Traversal before any
    /// character test.
    /// </summary>
    public static DocumentNameInvalidReason? InvalidManagedDocumentNameReason(string? value)
        => string.IsNullOrWhiteSpace(value) ? DocumentNameInvalidReason.Blank
        : value is "." or ".." ? DocumentNameInvalidReason.Traversal
        : value.IndexOfAny(_invalidManagedDocumentNameCharacters) >= 0 ? DocumentNameInvalidReason.InvalidCharacters
        : null;

    public static bool IsInvalidManagedDocumentName(string? value) => InvalidManagedDocumentNameReason(value) is not null;

    /// <summary>
    /// Yields null if the action, its presentation or the timeline is missing.
    /// </summary>
    public static Timeline? GetTimeline(this IDocumentCue document)
        => document.DocumentAction?.Presentation?.PresentationTimeline;

    /// <summary>
    /// Path and wildcard characters plus vertical tab, form feed and Unicode line and paragraph
    /// separators.
    /// </summary>
    private static readonly char[] _invalidManagedDocumentNameCharacters = ['<', '>', ':', '"', '\\', '/', '|', '?', '*', '\n', '\r', '\v', '\f', '\u0085', '\u2028', '\u2029'];
}

/// <summary>
/// Carries a rename's relocation result together with the names listed as unrestored presentations.
/// </summary>
public sealed record LibraryRenameOutcome(
    DocumentRelocation Relocation,
    IReadOnlyList<string> UnrestoredPresentations);

public sealed record PresentationAndLoadData(IPresentation Presentation, IPresentationLoadData LoadData);
