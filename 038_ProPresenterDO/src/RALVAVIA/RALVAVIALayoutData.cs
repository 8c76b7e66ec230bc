using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.DO;
using Pro.DO.Token;

namespace ProPresenter.DO.RALVAVIA;

public class RALVAVIALayoutData : NotifyPropertyChangedBase, ICCLILayoutData
{
    public event Action? DataModified;

    private string _text;
    private bool _tokensMoved;


    public string Text
    {
        get => _text;
        set => SetValue(nameof(Text), ref _text, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.RALVAVIALayoutText.ToAction(), this, nameof(Text), o, n);
            OnDataModified();
        });
    }

    public TokenCollection<RALVAVIAToken> Tokens { get; } = [];

    public UndoStack UndoStack { get; } = new();

    public RALVAVIALayoutData(string ralvaViaLayoutText, IEnumerable<RALVAVIAToken> tokens)
    {
        _text = ralvaViaLayoutText;
        tokens.ForEach(t => Tokens.Add(t, true));
        Tokens.ForEach(t => t.DataModified += OnTokenMoved);
        // Rewires token DataModified handlers on each collection change, so added tokens report
        // moves and removed ones stop.
        Tokens.CollectionChanged += (s, e) =>
        {
            e.OldItems?.Cast<RALVAVIAToken>().ForEach(t => t.DataModified -= OnTokenMoved);
            e.NewItems?.Cast<RALVAVIAToken>().ForEach(t => t.DataModified += OnTokenMoved);
            OnDataModified();
        };
        // While the undo stack records or replays, a pending refresh stays flagged; its next
        // property change lets the refresh run.
        UndoStack.PropertyChanged += (s, e) =>
        {
            RepublishMovedTokens();
        };
        // Tokens receives the undo stack only after the initial tokens are added.
        Tokens.UndoStack = UndoStack;
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    private void OnTokenMoved()
    {
        _tokensMoved = true;
        RepublishMovedTokens();
    }

    private void RepublishMovedTokens()
    {
        if (!_tokensMoved || UndoStack.IsRecording || UndoStack.IsReplaying) return;
        _tokensMoved = false;
        Tokens.Refresh();
    }

    public CopyrightLayout Serialize()
    {
        var layout = new CopyrightLayout();

        var i = 0;
        foreach (var (token, index) in Tokens.Enumerate())
        {
            // Text before this token ends at Index minus the token's position in the collection,
            // and a run since i is emitted only when non-empty. Example: Text "ab", A at Index 0
            // and B at Index 3 give A, "ab", B.
            var spaceAvailable = Math.Min(token.Index - index, Text.Length) - i;
            if (spaceAvailable > 0)
            {
                layout.Tokens.Add(ProtoToken(Text.Substring(i, spaceAvailable)));
                i += spaceAvailable;
            }

            layout.Tokens.Add(ProtoToken(token));
        }

        if (i < Text.Length)
        {
            layout.Tokens.Add(ProtoToken(Text[i..]));
        }

        return layout;
    }

    public void Deserialize(CopyrightLayout layout)
    {
        var i = 0;
        // Writes the backing field directly, bypassing the setter's undo commit, and raises the
        // Text change and DataModified once at the end.
        _text = string.Empty;
        Tokens.Clear();
        foreach (var token in layout.Tokens)
        {
            if (token.TokenType != CopyrightLayout.Types.TokenType.Text)
            {
                // Index is the text length so far plus the tokens already added, which matches the
                // Serialize rule.
                Tokens.Add(new RALVAVIAToken(token.TokenType.ToTokenType())
                    { Index = i + Tokens.Count },
                    false);
            }
            else
            {
                i += token.Text.Length;
                _text += token.Text;
            }
        }

        OnPropertyChanged(nameof(Text));
        OnDataModified();
    }

    private static CopyrightLayout.Types.Token ProtoToken(string text)
    {
        return new CopyrightLayout.Types.Token
            { TokenType = CopyrightLayout.Types.TokenType.Text, Text = text };
    }

    private static CopyrightLayout.Types.Token ProtoToken(RALVAVIAToken token)
    {
        return new CopyrightLayout.Types.Token { TokenType = token.TokenType.ToProtoTokenType() };
    }
}
