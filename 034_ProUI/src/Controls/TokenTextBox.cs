/*
 * Shows the tokens of a bound token collection inline, in one read-only paragraph, with each
 * TokenControl inside an InlineUIContainer. Setting Tokens moves the CollectionChanged
 * subscription to the new collection, and every change rebuilds the whole document.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Pro.DO.Token;
using Pro.UI.Controls.Tokens;

namespace Pro.UI.Controls;

/// <summary>
/// A read-only run of the tokens of a token collection, each shown inline as a TokenControl; rebuilt
/// when the collection changes.
/// </summary>
public class TokenTextBox<TToken, TCollection> : RichTextBox where TToken : TokenBase where TCollection : class, ITokenCollection<TToken>
{
    public static readonly DependencyProperty TokensProperty = DependencyProperty.Register(nameof(Tokens), typeof(TCollection), typeof(TokenTextBox<TToken, TCollection>),
        new FrameworkPropertyMetadata(null, static (s, e) => ((TokenTextBox<TToken, TCollection>)s).OnTokensChanged((TCollection?)e.OldValue, (TCollection?)e.NewValue)));
    public TCollection? Tokens { get => (TCollection?)GetValue(TokensProperty); set => SetValue(TokensProperty, value); }

    public TokenTextBox()
    {
        IsReadOnly = true;
        // Lets the TokenControls embedded in the read-only document receive mouse and keyboard
        // input.
        IsDocumentEnabled = true;
    }

    private void OnTokensChanged(TCollection? oldTokens, TCollection? newTokens)
    {
        if (oldTokens != null)
            oldTokens.CollectionChanged -= Tokens_CollectionChanged;
        if (newTokens != null)
            newTokens.CollectionChanged += Tokens_CollectionChanged;
        GenerateTokens();
    }

    private void Tokens_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => GenerateTokens();

    private void GenerateTokens()
    {
        var paragraph = new Paragraph();
        foreach (var token in Tokens ?? Enumerable.Empty<TToken>())
            paragraph.Inlines.Add(new InlineUIContainer(new TokenControl { Token = token }));
        // Replacing Document drops all previous controls at once, and a null Tokens gives an empty
        // paragraph. Unlike the list version, these tokens get no context menu.
        Document = new FlowDocument(paragraph);
    }
}
