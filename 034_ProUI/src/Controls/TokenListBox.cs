/*
 * Shows every token of a bound token collection as a list box item, one TokenControl each. Setting
 * Tokens moves the CollectionChanged subscription from the old collection to the new one and
 * rebuilds the list. Any later change to the collection rebuilds the whole list again, whatever
 * kind of change it was. Subclasses can shape each item through OnGenerateToken.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Token;
using Pro.UI.Controls.Tokens;

namespace Pro.UI.Controls;

/// <summary>
/// List of the tokens of a token collection, one TokenControl per token; rebuilt when the
/// collection changes.
/// </summary>
public class TokenListBox<TToken, TCollection> : ListBox where TToken : TokenBase where TCollection : class, ITokenCollection<TToken>
{
    public static readonly DependencyProperty TokensProperty = DependencyProperty.Register(nameof(Tokens), typeof(TCollection), typeof(TokenListBox<TToken, TCollection>),
        new FrameworkPropertyMetadata(null, static (s, e) => ((TokenListBox<TToken, TCollection>)s).OnTokensChanged((TCollection?)e.OldValue, (TCollection?)e.NewValue)));
    public TCollection? Tokens { get => (TCollection?)GetValue(TokensProperty); set => SetValue(TokensProperty, value); }

    /// <summary>Context menu given to each generated token.</summary>
    public static readonly DependencyProperty TokenContextMenuProperty = DependencyProperty.Register(nameof(TokenContextMenu), typeof(ContextMenu), typeof(TokenListBox<TToken, TCollection>));
    public ContextMenu? TokenContextMenu { get => (ContextMenu?)GetValue(TokenContextMenuProperty); set => SetValue(TokenContextMenuProperty, value); }

    /// <summary>
    /// Unsubscribing first stops a replaced collection from rebuilding this list, and stops it from
    /// keeping the list alive through the handler.
    /// </summary>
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
        // Items is filled directly, so ItemsSource must stay unset, because WPF throws when Items
        // is changed while ItemsSource is in use. A null Tokens leaves the list empty.
        Items.Clear();
        foreach (var token in Tokens ?? Enumerable.Empty<TToken>())
            Items.Add(OnGenerateToken(token));
    }

    /// <summary>Makes the control that shows one token.</summary>
    protected virtual TokenControl OnGenerateToken(TToken tokenData) => new() { Token = tokenData, ContextMenu = TokenContextMenu };
}
