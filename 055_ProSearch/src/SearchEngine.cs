using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Pro.Search
{
    /// <summary>
    /// Keeps the text of each indexed item's fields in a file under the storage path and ranks the
    /// items for a search term by the weights of the field matches they make, each counted for the
    /// term's words it holds.
    /// </summary>
    public abstract class SearchEngine
    {
        private const string IndexFileName = "index.json";
        private static readonly Regex WordPattern = new(@"[\p{L}\p{N}]+");
        private readonly string _indexFile;
        private readonly SearchField[] _fields;
        private readonly object _lock = new();
        private Dictionary<string, Dictionary<string, string>> _index = new();

        /// <summary>
        /// An index stored under another version is discarded when the engine is made.
        /// </summary>
        protected abstract int IndexVersion { get; }

        public int MaxResults { get; set; } = int.MaxValue;

        protected SearchEngine(string storagePath, IEnumerable<SearchField> fields)
        {
            _fields = fields.ToArray();
            _indexFile = Path.Combine(storagePath, IndexFileName);
            try
            {
                var stored = JsonSerializer.Deserialize<StoredIndex>(File.ReadAllText(_indexFile));
                if (stored?.Version == IndexVersion)
                    _index = stored.Items;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
            {
                // No readable index yet: start empty.
            }
        }

        /// <summary>
        /// Stores each field's text for every id (null text counts as empty), then saves the index.
        /// With excludeIndexedIds, ids already indexed are skipped; onIndexed runs after each id.
        /// </summary>
        protected void IndexRange(IEnumerable<string> ids, Func<string, string, string> getFieldText, Action? onIndexed = null, bool excludeIndexedIds = false)
        {
            lock (_lock)
            {
                foreach (var id in ids)
                {
                    if (excludeIndexedIds && _index.ContainsKey(id))
                        continue;
                    _index[id] = _fields.ToDictionary(f => f.Name, f => getFieldText(id, f.Name) ?? string.Empty);
                    onIndexed?.Invoke();
                }
                Save();
            }
        }

        protected void RemoveIndex(string id) => RemoveIndexIf(i => i == id);

        protected void RemoveIndexIf(Func<string, bool> predicate)
        {
            lock (_lock)
            {
                foreach (var id in _index.Keys.Where(predicate).ToArray())
                    _index.Remove(id);
                Save();
            }
        }

        /// <summary>
        /// Each field adds the best score of its ways to match; items that score nothing are left
        /// out, the rest come best first, at most MaxResults of them.
        /// </summary>
        protected SearchResult<T>[] Search<T>(string term, Func<string, T?> resolve)
        {
            KeyValuePair<string, Dictionary<string, string>>[] items;
            lock (_lock)
                items = _index.ToArray();
            return items
                .Select(item => (Id: item.Key, Score: _fields.Sum(f => Score(f, item.Value.GetValueOrDefault(f.Name) ?? string.Empty, term))))
                .Where(r => r.Score > 0)
                .OrderByDescending(r => r.Score)
                .Take(MaxResults)
                .Select(r => new SearchResult<T>(resolve(r.Id), r.Score))
                .ToArray();
        }

        private static double Score(SearchField field, string text, string term) =>
            field.Matches.Select(m => m.Weight * Matched(m.MatchType, text, term, field.Analyzer)).DefaultIfEmpty(0).Max();

        /// <summary>
        /// How many of the term's words the text matches, one more where a term of several words
        /// stands in it in a row (a phrase above scattered words). The ways that take the term
        /// whole match all its words in a row or nothing; TermPrefixFront matches its first word.
        /// </summary>
        private static double Matched(MatchType matchType, string text, string term, AnalyzerType analyzer)
        {
            var comparison = analyzer == AnalyzerType.StandardCasing ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (analyzer == AnalyzerType.Enhanced)
            {
                text = FoldAccents(text);
                term = FoldAccents(term);
            }
            string[] words = Words(text), termWords = Words(term);
            int phraseBonus = termWords.Length > 1 ? 1 : 0;
            Func<string, string, bool>? wordMatches = matchType switch
            {
                MatchType.AnyWordsPartialWord or MatchType.TermPartial => (w, t) => w.Contains(t, comparison),
                MatchType.TermExact => (w, t) => w.Equals(t, comparison),
                MatchType.TermPrefix => (w, t) => w.StartsWith(t, comparison),
                _ => null
            };
            if (wordMatches != null)
                return termWords.Count(t => words.Any(w => wordMatches(w, t))) + (phraseBonus > 0 && InARow(words, termWords, wordMatches) ? 1 : 0);
            if (matchType == MatchType.TermPrefixFront)
                return words.Length > 0 && termWords.Length > 0 && words[0].StartsWith(termWords[0], comparison) ? 1 : 0;
            bool whole = matchType switch
            {
                MatchType.ExactMatch => string.Equals(text.Trim(), term.Trim(), comparison),
                MatchType.CaseInsensitiveContains => text.Contains(term, StringComparison.OrdinalIgnoreCase),
                MatchType.CaseSensitiveContains => text.Contains(term, StringComparison.Ordinal),
                MatchType.PhraseExact => InARow(words, termWords, (w, t) => w.Equals(t, comparison)),
                _ => false
            };
            return whole ? Math.Max(1, termWords.Length + phraseBonus) : 0;
        }

        /// <summary>The term's words match words of the text one after another.</summary>
        private static bool InARow(string[] words, string[] termWords, Func<string, string, bool> wordMatches) =>
            termWords.Length > 0 && termWords.Length <= words.Length && Enumerable.Range(0, words.Length - termWords.Length + 1)
                .Any(i => termWords.Select((t, j) => wordMatches(words[i + j], t)).All(match => match));

        private static string[] Words(string text) => WordPattern.Matches(text).Select(m => m.Value).ToArray();

        private static string FoldAccents(string text) => string.Concat(text.Normalize(NormalizationForm.FormD)
            .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark));

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_indexFile)!);
            File.WriteAllText(_indexFile, JsonSerializer.Serialize(new StoredIndex { Version = IndexVersion, Items = _index }));
        }

        private sealed class StoredIndex
        {
            public int Version { get; set; }
            public Dictionary<string, Dictionary<string, string>> Items { get; set; } = new();
        }
    }
}
