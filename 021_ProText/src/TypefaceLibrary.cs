/*
 * Wraps a native typeface-library handle and resolves requested font descriptions to loaded fonts,
 * falling back to a bundled font when nothing matches. The constructor builds the available
 * typeface set from synced font files and then registers code-point ranges with a fallback
 * provider, ending with a catch-all range for the bundled font. AddSyncedFonts later swaps in a
 * new typeface set under a write lock. It tracks which files are settled, lost or replaced, keeps
 * retired fonts for disposal, and starts a one-shot retry timer for files that fail. FindFont
 * tries an exact match first, then looser name comparisons whose results are cached until the set
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Entity;
using Pro.Localization;
using ITimer = System.Threading.ITimer;

namespace Pro.Text;

public class TypefaceLibrary : InternalBase, ITypefaceLibrary {
    const string ImportPrefix = "TypefaceLibrary_";
    const string FallbackFontPath = "fonts/Unifont/unifont-10.0.04.ttf";
    /// <summary>
    /// Each entry pairs a PostScript name with inclusive code-point ranges. Entries are registered
    /// in table order, and a range is registered only when a font with that name is among the
    /// available typefaces.
    /// </summary>
    static readonly (string psName, (uint start, uint end)[] ranges)[] FallbackFontTable = [
        ("ArialMT", [(0x0000, 0x007F), (0x0080, 0x00FF), (0x0100, 0x017F), (0x0180, 0x024F)]), // Basic Latin, Latin-1, Extended A, Extended B
        ("ArialMT", [(0x0600, 0x06FF), (0x0750, 0x077F), (0x08A0, 0x08FF), (0xFB50, 0xFDFF), (0xFE70, 0xFEFF)]), // Arabic, Arabic Supplement, Arabic Extended A, Arab Pres A, Arab Pres B
        ("ArialMT", [(0x0590, 0x05FF)]), // Hebrew
        ("ArialMT", [(0x0370, 0x03FF), (0x1F00, 0x1FFF)]), // Greek/Coptic, Greek Extended
        ("MicrosoftYaHei", [(0x4E00, 0x9FAF)]), // CJK Unified Ideographs (Chinese)
        ("MalgunGothic", [(0x3400, 0x4DBF), (0x4E00, 0x9FFF)]), // CJK Unif Ideo Ext A, CJK Unified Ideographs
        ("MalgunGothic", [(0x1100, 0x11FF), (0x3130, 0x318F), (0xA960, 0xA97F), (0xAC00, 0xD7AF), (0xD7B0, 0xD7FF)]), // Hangul Jamo, Hangul Compat Jamo, Hangul Jamo Extended A, Hangul Syllables, Hangul Jamo Extended B
        ("MalgunGothic", [(0x3040, 0x309F), (0x30A0, 0x30FF)]), // Hiragana, Katakana
        ("ArialMT", [(0x0400, 0x04FF), (0x0500, 0x052F)]), // Cyrillic, Cyrillic Supp
        ("NirmalaUI", [(0x0900, 0x097F), (0xA8E0, 0xA8FF)]), //DEVANAGARI, Devanagari Extended
        ("NirmalaUI", [(0x0980, 0x09FF)]), //BENGALI
        ("NirmalaUI", [(0x0A00, 0x0A7F)]), //GURMUKHI
        ("NirmalaUI", [(0x0A80, 0x0AFF)]), //GUJARATI
        ("NirmalaUI", [(0x0B00, 0x0B7F)]), //ORIYA
        ("NirmalaUI", [(0x0B80, 0x0BFF)]), //TAMIL
        ("NirmalaUI", [(0x0C00, 0x0C7F)]), //TELUGU
        ("NirmalaUI", [(0x0C80, 0x0CFF)]), //KANNADA
        ("NirmalaUI", [(0x0D00, 0x0D7F)]), //MALAYALAM
        ("NirmalaUI", [(0x0D80, 0x0DFF)]), //SINHALA
        ("Tahoma", [(0x0E00, 0x0E7F)]), // Thai
        ("Ebrima", [(0x1200, 0x137F), (0x1380, 0x139F), (0x2D80, 0x2DDF), (0xAB00, 0xAB2F)]), // Ethiopic, Ethiopic Supplement, Ethiopic Extended, Ethiopic Extended A
        ("Ebrima", [(0x2D30, 0x2D7F)]), // Tifinagh
        ("Ebrima", [(0xA500, 0xA63F)]), // Vai
    ];

    /// <summary>
    /// One-shot timer that calls RetrySyncedFonts. It is disposed and cleared on every
    /// AddSyncedFonts call and on dispose, always while holding _writeLock.
    /// </summary>
    ITimer? _syncedFontRetry;
    public FallbackFontProvider FallbackFontProvider { get; } = new();

    public TimeSpan SyncedFontRetryInterval { get; init; } = TimeSpan.FromSeconds(30);
    public TimeProvider Clock { get; init; } = TimeProvider.System!;
    public event EventHandler? FontSetChanged;

    /// <summary>
    /// Guards _fontCache and the swap of _availableTypefaces, so a fuzzy result is never cached
    /// against a set that is being replaced.
    /// </summary>
    readonly Lock _fallbackCacheLock = new();
    /// <summary>
    /// Holds fuzzy-match results keyed by the requested FontInfo; exact matches are not stored. It
    /// is cleared whenever the typeface set is replaced.
    /// </summary>
    readonly Dictionary<FontInfo, (Font font, bool isFallback)> _fontCache = [];
    readonly Lock _writeLock = new();
    /// <summary>
    /// Holds files already passed to WithSyncedFonts that did not fail; a file in this set is not
    /// requested again.
    /// </summary>
    readonly HashSet<string> _settledSyncedFontFiles = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Holds settled files that did not come back as loaded. These are removed from the settled set
    /// when new replacements arrive, so they get another attempt.
    /// </summary>
    readonly HashSet<string> _lostSyncedFontFiles = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> _replacedSyncedFontFiles = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Holds fonts removed from the set by a replacement. They are disposed only in OnDispose, not
    /// at the moment they are retired.
    /// </summary>
    readonly List<Font> _retiredFonts = [];

    (IReadOnlyList<string> normal, IReadOnlyList<string>? replaced) _lastSyncedFonts = (Array.Empty<string>(), null);

    /// <summary>
    /// Volatile so that lock-free readers such as FindFont's exact-match path see the latest set
    /// reference.
    /// </summary>
    volatile AvailableTypefaces _availableTypefaces;
    public AvailableTypefaces AvailableTypefaces => _availableTypefaces;
    public Font FallbackFont { get; }

    public TypefaceLibrary()
        : this(SyncedFonts.Files()) { }

    public TypefaceLibrary(IReadOnlyList<string> syncedFontFiles)
        : base(NativeMethods.CreateTypefaceLibrary()) {
        // Does a linear search by PostScript name and silently skips names that have no loaded
        // font.
        void register(uint start, uint end, string psName) {
            var font = AvailableTypefaces.AllFonts.FirstOrDefault(l => l.Info.PSName == psName);

            if (font is not null) {
                FallbackFontProvider.RegisterFont(start, end, font);
            }
        }

        // Built before the typeface set; the current UI culture's LCID is reinterpreted as uint
        // without an overflow check.
        FallbackFont = new(
            this,
            FallbackFontPath,
            0,
            unchecked((uint)CultureInfo.CurrentUICulture.LCID),
            FontSourceType.Unknown);

        _availableTypefaces = new(this, syncedFontFiles);

        foreach (var (psName, ranges) in FallbackFontTable) {
            foreach (var (start, end) in ranges) {
                register(start, end, psName);
            }
        }

        // Registered last over the whole uint range, so every code point resolves to at least the
        // bundled font.
        FallbackFontProvider.RegisterFont(0, uint.MaxValue, FallbackFont);
    }

    override protected void OnDispose(bool disposeObjects) {
        if (disposeObjects) {
            // Held so that a concurrent AddSyncedFonts cannot add retired fonts or a new timer
            // while they are being disposed.
            using (_writeLock.EnterScope()) {
                _syncedFontRetry?.Dispose();

                foreach (var font in _availableTypefaces.AllFonts.Concat(_retiredFonts)) {
                    font.Dispose();
                }
            }

            FallbackFont.Dispose();
        }

        base.OnDispose(disposeObjects);
    }

    override protected void Destroy() => NativeMethods.DestroyTypefaceLibrary(Handle);

    public Font FindFont(FontInfo fontInfo) => FindFont(fontInfo, out _);

    public IReadOnlyList<string> AddSyncedFonts(IReadOnlyList<string> files, IReadOnlyList<string>? replacedFiles = null) {
        return AddSyncedFonts((files, replacedFiles));
    }

    /// <summary>
    /// A null request means a retry and reuses _lastSyncedFonts. This is how files that failed
    /// earlier, which are never marked settled, get requested again.
    /// </summary>
    IReadOnlyList<string> AddSyncedFonts((IReadOnlyList<string> normal, IReadOnlyList<string>? replaced)? request) {
        IReadOnlyList<string> loaded;
        int replacedCount;

        using (_writeLock.EnterScope()) {
            if (IsDisposed) {
                return Array.Empty<string>();
            }

            var (normal, replaced) = request ?? _lastSyncedFonts;
            _lastSyncedFonts = (normal, replaced);
            _syncedFontRetry?.Dispose();
            _syncedFontRetry = null;

            // Keeps replacement files not already recorded as replaced, deduplicated ignoring
            // case.
            var replacedNeqFiles = (replaced ?? Array.Empty<string>()).Where(file => !_replacedSyncedFontFiles.Contains(file))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToArray();

            // A file that shows up again as a normal file stops counting as replaced.
            _replacedSyncedFontFiles.ExceptWith(normal);

            if (replacedNeqFiles.Length > 0) {
                _settledSyncedFontFiles.ExceptWith(_lostSyncedFontFiles);
                _lostSyncedFontFiles.Clear();
            }

            // Keeps normal files that are not settled yet. For example, [a.ttf, A.TTF, b.ttf] with
            // b.ttf settled becomes [a.ttf].
            var normalNeqFiles = normal.Where(file => !_settledSyncedFontFiles.Contains(file)).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();

            // Nothing new to load, so the set, cache and event are left untouched.
            if (normalNeqFiles.Length == 0 && replacedNeqFiles.Length == 0) {
                return [];
            }

            (var typefaces, loaded, var failed, var retired, var dropped) = _availableTypefaces.WithSyncedFonts(normalNeqFiles, replacedNeqFiles);
            // Replacements that WithSyncedFonts did not drop become replaced. Removing them from
            // the settled set lets them load again if they later arrive as normal files.
            var newlyReplaced = replacedNeqFiles.Except(dropped, StringComparer.OrdinalIgnoreCase).ToArray();

            _replacedSyncedFontFiles.UnionWith(newlyReplaced);
            _settledSyncedFontFiles.ExceptWith(newlyReplaced);

            // Failed files stay unsettled so the retry picks them up from _lastSyncedFonts.
            var ourFiles = normalNeqFiles.Except(failed, StringComparer.OrdinalIgnoreCase).ToArray();

            _settledSyncedFontFiles.UnionWith(ourFiles);
            _lostSyncedFontFiles.UnionWith(ourFiles.Except(loaded, StringComparer.OrdinalIgnoreCase));
            _retiredFonts.AddRange(retired);

            replacedCount = retired.Count;

            foreach (var file in failed) {
                Log.Warning("Can't load synced font {0}, which Core loaded; trying again in {1}", file, SyncedFontRetryInterval);
            }

            // Due once after SyncedFontRetryInterval with an infinite period; a later call
            // disposes it before it can fire twice.
            if (failed.Count > 0) {
                _syncedFontRetry = Clock.CreateTimer(
                    _ => RetrySyncedFonts(),
                    null,
                    SyncedFontRetryInterval,
                    Timeout.InfiniteTimeSpan);
            }

            // With no new set, the bookkeeping above still stands, but the cache is kept and no
            // event is raised.
            if (typefaces is null) {
                return [];
            }

            // The swap and the cache clear share the lock FindFont holds while matching.
            using (_fallbackCacheLock.EnterScope()) {
                _availableTypefaces = typefaces;
                _fontCache.Clear();
            }
        }

        // Runs outside the write lock, so FontSetChanged handlers may call back into this library.
        Log.Info("Loaded {0} synced font file(s) that arrived while running; replaced {1} font(s)", loaded.Count, replacedCount);
        FontSetChanged?.Invoke(this, EventArgs.Empty);

        return loaded;
    }

    void RetrySyncedFonts() {
        try {
            AddSyncedFonts(null);
        } catch (Exception ex) {
            Log.Error("Loading synced fonts again failed: {0}", ex);
        }
    }

    public FontInfo? GetDistinctFontByPSName(string name, out bool isAmbiguous) => AvailableTypefaces.GetDistinctFontByPSName(name, out isAmbiguous);

    public Font FindFont(FontInfo fontInfo, out bool isFallbackFont) {
        // Return perfect match if one exists
        Font? perfectMatch = AvailableTypefaces.GetFont(fontInfo);

        // An exact match skips both the lock and the cache.
        if (perfectMatch is not null) {
            isFallbackFont = false;
            return perfectMatch;
        }

        // Look for approximate match
        using (_fallbackCacheLock.EnterScope()) {
            // Read inside the lock that the swap also takes, so one set is used for the whole
            // match.
            AvailableTypefaces typefaces = AvailableTypefaces;

            if (_fontCache.TryGetValue(fontInfo, out (Font font, bool isFallback) previousMatch)) {
                isFallbackFont = previousMatch.isFallback;
                return previousMatch.font;
            }

            Font[] possibleMatches = [];

            // Keep trying until we find a possible match
            TryMatch(info => [info.FullName, info.PSName]);
            TryMatch(info => [info.FullName, info.SystemFamilyName, info.PSName]);
            TryMatch(info => [info.SystemFamilyName, info.SystemFamilyName + " " + info.SystemFaceName]);
            TryMatch(info => [info.FullName, info.PSName, info.SystemFamilyName, info.SystemFamilyName + " " + info.SystemFaceName]);

            void TryMatch(Func<FontInfo, IEnumerable<string>> nameSelector) {
                if (possibleMatches.Empty()) {
                    possibleMatches = FindMatches(nameSelector);
                }
            }

            Font[] FindMatches(Func<FontInfo, IEnumerable<string>> nameSelector) {
                var names = Names(fontInfo).ToArray();
                // A font matches when any of its non-blank selected names equals any of the
                // requested names, ignoring case.
                return [.. typefaces.AllFonts.Where(f => Names(f.Info).Intersect(names, StringComparer.OrdinalIgnoreCase).Any())];

                IEnumerable<string> Names(FontInfo info) => nameSelector(info).Where(n => !n.NullableIsNullOrWhiteSpace());
            }

            // If there are candidates, the best one is picked; otherwise the bundled font is used
            // and flagged as fallback. Both outcomes are cached.
            if (possibleMatches.Any()) {
                perfectMatch = GetBestMatch(typefaces, possibleMatches, fontInfo);
                isFallbackFont = false;
            } else {
                Log.Warning("No font match was found for {0} -- falling back to default font", fontInfo.DisplayName);

                perfectMatch = FallbackFont;
                isFallbackFont = true;
            }

            return SetFuzzyMatchResult(fontInfo, perfectMatch, isFallbackFont);
        }
    }

    Font SetFuzzyMatchResult(FontInfo fontInfo, Font font, bool isFallbackFont) {
        // Dictionary.Add cannot meet an existing key here, because the cache lookup above returns
        // first under the same lock.
        _fontCache.Add(fontInfo, (font, isFallbackFont));
        return font;
    }

    static Font GetBestMatch(AvailableTypefaces typefaces, Font[] possibleMatches, FontInfo fontInfo) {
        // Exact name and style match. We compare the PostScript name but not SystemFamilyName because LibrePaint often has incorrect SystemFamilyName

        // IMO we'd ideally like to hit PSName and Bold at the same time; otherwise, things like thin weights (thin vs this) could be an issue
        Font[] possibleExactNameMatches2 = [.. possibleMatches.Where(f => !f.Info.PSName.NullableIsNullOrWhiteSpace()
            && string.Equals(f.Info.PSName, fontInfo.PSName, StringComparison.OrdinalIgnoreCase)
            && FontHelper.IsCoreBold(f.Info) == FontHelper.IsCoreBold(fontInfo)
            && f.Info.IsItalic == fontInfo.IsItalic)];
        // If nothing survives, widens to every font in each candidate's font group, or the font
        // itself when it has no group, with duplicates removed.
        Font[] possibleExactNameMatches = possibleExactNameMatches2.Length != 0 ? possibleExactNameMatches2 : [.. possibleMatches.SelectMany(font => typefaces.FindFontGroup(font)?.Fonts ?? [font]).Distinct()];

        // With no exact weight available, the nearest OpenType weight wins and GetMatchWeight
        // breaks ties. For example, a request converting to 700 against candidates converting to
        // 600 and 900 picks 600 (difference 100 against 200).
        if (possibleExactNameMatches.None(f => f.Info.Weight == fontInfo.Weight)) {
            return possibleExactNameMatches.OrderBy(font => (fontInfo.Weight.ToOpenTypeWeight() - font.Info.Weight.ToOpenTypeWeight()).Abs()).ThenByDescending(font => fontInfo.GetMatchWeight(font.Info)).First();
        } else {
            // Otherwise the candidate with the highest GetMatchWeight wins.
            return possibleExactNameMatches.OrderByDescending(font => fontInfo.GetMatchWeight(font.Info)).First();
        }
    }

    /// <summary>
    /// The create call supplies the handle passed to the base constructor, and the destroy call
    /// releases it from Destroy; both entry names carry ImportPrefix.
    /// </summary>
    static class NativeMethods {
        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "CreateTypefaceLibrary", CallingConvention = CallingConvention.Cdecl)]
        public static extern nint CreateTypefaceLibrary();

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "DestroyTypefaceLibrary", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyTypefaceLibrary(nint handle);
    }
}
