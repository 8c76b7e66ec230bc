using System.Windows.Controls;
using System.Windows.Documents;
using Range = Pro.Text.Range;

namespace Pro.UI.Controls;

/// <summary>
/// Spell checking by the framework's own checker, run over the text in a text box that is never
/// shown; it has to be used on the UI thread.
/// </summary>
public class SpellChecker : ISpellChecker
{
    private readonly TextBox _textBox = new();

    public SpellChecker() => SpellCheck.SetIsEnabled(_textBox, true);

    public Task<IEnumerable<Range>> GetMisspelledWordsAsync(string text)
    {
        _textBox.Text = text;
        var ranges = new List<Range>();
        for (var index = _textBox.GetNextSpellingErrorCharacterIndex(0, LogicalDirection.Forward); index >= 0;
             index = _textBox.GetNextSpellingErrorCharacterIndex(index + Math.Max(1, _textBox.GetSpellingErrorLength(index)), LogicalDirection.Forward))
        {
            ranges.Add(new Range(index, index + _textBox.GetSpellingErrorLength(index)));
        }
        return Task.FromResult<IEnumerable<Range>>(ranges);
    }

    public IEnumerable<string> GetSuggestions(string text)
    {
        _textBox.Text = text;
        return _textBox.GetSpellingError(0)?.Suggestions.ToList() ?? Enumerable.Empty<string>();
    }
}
