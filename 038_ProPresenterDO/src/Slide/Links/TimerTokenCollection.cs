using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Token;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// The one token of a timer link's format text: where in the text the timer value goes. The set
/// is fixed; the token only moves.
/// </summary>
public class TimerTokenCollection : ImmutableObservableCollection<TokenBase>, ITokenCollection<TokenBase>
{
    public PlaceholderToken TimerToken { get; } = new();

    public UndoStack? UndoStack
    {
        get => TimerToken.UndoStack;
        set => TimerToken.UndoStack = value;
    }

    public event Action? CollectionModified;

    public TimerTokenCollection(string placeholder)
    {
        TimerToken.PlaceholderContent = placeholder;
        Collection.Add(TimerToken);
        TimerToken.DataModified += () => CollectionModified?.Invoke();
    }

    /// <summary>
    /// The one token is fixed: nothing is added or removed, and both answer false.
    /// </summary>
    public bool Add(TokenBase token) => false;
    public bool Remove(TokenBase token) => false;
    public void SortTokens(IEnumerable<TokenBase> referenceItems) { }
}
