using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Text;
using Range = Pro.Text.Range;

namespace Pro.UI.Controls;

/// <summary>
/// Represents a generic interface for a spell checker.
/// </summary>
public interface ISpellChecker
{
    /// <summary>
    /// Returns ranges of the misspelled words within the given text.
    /// </summary>
    Task<IEnumerable<Range>> GetMisspelledWordsAsync(string text);
    IEnumerable<string> GetSuggestions(string text);
}
