using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using CopyrightLayout = Pro.SerializationInterop.RVProtoData.CopyrightLayout;

namespace ProPresenter.DO.RALVAVIA;

/// <summary>
/// RALVAVIATokenType has no Text member, so Text is excluded from that mapping and ToTokenType throws
/// on Text.
/// </summary>
[MapEnum(typeof(RALVAVIATokenType), typeof(CopyrightLayout.Types.TokenType), DestinationToSourceMethodName = "ToTokenType", SourceToDestinationMethodName = "ToProtoTokenType", ExcludeDestinationNames = ["Text"])]
[MapEnum(typeof(ICopyrightLayout.Types.TokenType), typeof(CopyrightLayout.Types.TokenType), DestinationToSourceMethodName = "ToEntityTokenType", SourceToDestinationMethodName = "ToProtoTokenType")]
public static class RALVAVIAHelper
{
    /// <summary>
    /// No RALVAVIAData is passed, so every token renders as its own Content and the result shows
    /// token descriptions in place of real song values.
    /// </summary>
    public static string GeneratePlaceholderText(IGeneral general)
    {
        return ParseRALVAVIAText(general);
    }

    /// <summary>
    /// A token's Index counts both the text characters and the tokens before it, so its character
    /// position in Text is Index minus the number of earlier tokens. Tokens are walked in
    /// descending Index order while tokensRemaining is decremented before use, which gives each
    /// token exactly that count. Inserting from the end leaves the earlier insertion positions
    /// unshifted.
    /// </summary>
    private static string ParseRALVAVIAText(IGeneral genreal, RALVAVIAData? data = null)
    {
        var ralvaviaText = genreal.RALVAVIALayoutData.Text ?? string.Empty;
        var tokensRemaining = genreal.RALVAVIALayoutData.Tokens.Count;
        genreal.RALVAVIALayoutData.Tokens.OfType<RALVAVIAToken>().OrderBy(t => t.Index).Reverse().ForEach((t) =>
        {
            var text = ralvaviaText;
            var index = t.Index;
            // Example: Text "ab", token A at Index 0 and B at Index 3. B goes first with count 1
            // at position 2, giving "abB". A then gets count 0 at position 0, giving "AabB".
            // Positions are clamped to the current text length.
            ralvaviaText = text.Insert((index - --tokensRemaining).Clamp(0, text.Length), GetTokenContent(t, data));
        });

        return ralvaviaText;
    }

    /// <summary>
    /// Without data a token yields its Content; otherwise it yields the matching RALVAVIAData
    /// field. LicenseNumber comes from DataVault.RALVAVIAPresentation instead and becomes empty
    /// when that presentation or its License is null. A type with no case raises
    /// NotSupportedException.
    /// </summary>
    private static string GetTokenContent(RALVAVIAToken t, RALVAVIAData? data)
    {
        if (data == null)
        {
            return t.Content;
        }

        return t.TokenType switch
        {
            RALVAVIATokenType.Artist => data.Artist,
            RALVAVIATokenType.Author => data.Author,
            RALVAVIATokenType.Publisher => data.Publisher,
            RALVAVIATokenType.Title => data.Title,
            RALVAVIATokenType.CopyrightYear => data.Copyright,
            RALVAVIATokenType.LicenseNumber => DataVault.RALVAVIAPresentation?.License ?? string.Empty,
            RALVAVIATokenType.SongNumber => data.SongNumber,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// Returns a two-way binder whose updates run on the UI scheduler's Scheduler. The model side
    /// fires when Text changes or the token collection changes, merged into one Unit stream, and
    /// the entity side fires on TokensV2 collection changes.
    /// </summary>
    public static ObjectBinder<ICCLILayoutData, ICopyrightLayout> Bind(this ICCLILayoutData model,
        ICopyrightLayout layout,
        IUiScheduler scheduler)
    {
        var binder = new ObjectBinder<ICCLILayoutData, ICopyrightLayout>(model, layout);
        binder.Bind(
            m => m.WhenPropertyChanges(nameof(ICCLILayoutData.Text)).ToUnit()
                .Merge(m.Tokens.WhenCollectionChanges().ToUnit()),
            e => e.TokensV2.WhenCollectionChanges,
            (b, entity) =>
            {
                // Serializes the model into alternating text runs and tokens, then reconciles
                // TokensV2 against them. An entry matches only when both token type and text are
                // equal, and each unmatched protobuf token becomes a new entity token.
                var layout = b.Serialize();
                entity.TokensV2.SynchronizeFrom(layout.Tokens,
                    (proto, token) => token.TokenType == proto.TokenType.ToEntityTokenType() && token.Text == proto.Text,
                    proto => new ICopyrightLayout.Types.Token(proto.TokenType.ToEntityTokenType(), proto.Text));
            },
            (entity, d) =>
            {
                var layout = new CopyrightLayout();
                layout.Tokens.AddRange(entity.TokensV2.Items.Select(t => new CopyrightLayout.Types.Token
                {
                    Text = t.Text ?? string.Empty, TokenType = t.TokenType.ToProtoTokenType()
                }));
                
                // Deserialize runs inside the undo stack's ignore context, which keeps loading
                // entity state apart from the model's undoable edits.
                using (d.UndoStack.StartIgnoreContext())
                {
                    d.Deserialize(layout);
                }
            }, scheduler: scheduler.Scheduler);
        return binder;
    }

    /// <summary>
    /// Every RALVAVIATokenType member maps to the proto member of the same name.
    /// </summary>
    public static CopyrightLayout.Types.TokenType ToProtoTokenType(this RALVAVIATokenType source) =>
        source switch
        {
            RALVAVIATokenType.Artist => CopyrightLayout.Types.TokenType.Artist,
            RALVAVIATokenType.Author => CopyrightLayout.Types.TokenType.Author,
            RALVAVIATokenType.Publisher => CopyrightLayout.Types.TokenType.Publisher,
            RALVAVIATokenType.Title => CopyrightLayout.Types.TokenType.Title,
            RALVAVIATokenType.CopyrightYear => CopyrightLayout.Types.TokenType.CopyrightYear,
            RALVAVIATokenType.LicenseNumber => CopyrightLayout.Types.TokenType.LicenseNumber,
            RALVAVIATokenType.SongNumber => CopyrightLayout.Types.TokenType.SongNumber,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    /// <summary>
    /// Deserialize uses this for non-Text protobuf tokens; Text and unknown values throw.
    /// </summary>
    public static RALVAVIATokenType ToTokenType(this CopyrightLayout.Types.TokenType source) =>
        source switch
        {
            CopyrightLayout.Types.TokenType.Artist => RALVAVIATokenType.Artist,
            CopyrightLayout.Types.TokenType.Author => RALVAVIATokenType.Author,
            CopyrightLayout.Types.TokenType.Publisher => RALVAVIATokenType.Publisher,
            CopyrightLayout.Types.TokenType.Title => RALVAVIATokenType.Title,
            CopyrightLayout.Types.TokenType.CopyrightYear => RALVAVIATokenType.CopyrightYear,
            CopyrightLayout.Types.TokenType.LicenseNumber => RALVAVIATokenType.LicenseNumber,
            CopyrightLayout.Types.TokenType.SongNumber => RALVAVIATokenType.SongNumber,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    /// <summary>
    /// Unlike the RALVAVIATokenType mapping, this one covers Text, so entity tokens holding literal
    /// text round-trip through ToEntityTokenType.
    /// </summary>
    public static CopyrightLayout.Types.TokenType ToProtoTokenType(this ICopyrightLayout.Types.TokenType source) =>
        source switch
        {
            ICopyrightLayout.Types.TokenType.Text => CopyrightLayout.Types.TokenType.Text,
            ICopyrightLayout.Types.TokenType.Artist => CopyrightLayout.Types.TokenType.Artist,
            ICopyrightLayout.Types.TokenType.Author => CopyrightLayout.Types.TokenType.Author,
            ICopyrightLayout.Types.TokenType.Publisher => CopyrightLayout.Types.TokenType.Publisher,
            ICopyrightLayout.Types.TokenType.Title => CopyrightLayout.Types.TokenType.Title,
            ICopyrightLayout.Types.TokenType.CopyrightYear => CopyrightLayout.Types.TokenType.CopyrightYear,
            ICopyrightLayout.Types.TokenType.LicenseNumber => CopyrightLayout.Types.TokenType.LicenseNumber,
            ICopyrightLayout.Types.TokenType.SongNumber => CopyrightLayout.Types.TokenType.SongNumber,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    public static ICopyrightLayout.Types.TokenType ToEntityTokenType(this CopyrightLayout.Types.TokenType source) =>
        source switch
        {
            CopyrightLayout.Types.TokenType.Text => ICopyrightLayout.Types.TokenType.Text,
            CopyrightLayout.Types.TokenType.Artist => ICopyrightLayout.Types.TokenType.Artist,
            CopyrightLayout.Types.TokenType.Author => ICopyrightLayout.Types.TokenType.Author,
            CopyrightLayout.Types.TokenType.Publisher => ICopyrightLayout.Types.TokenType.Publisher,
            CopyrightLayout.Types.TokenType.Title => ICopyrightLayout.Types.TokenType.Title,
            CopyrightLayout.Types.TokenType.CopyrightYear => ICopyrightLayout.Types.TokenType.CopyrightYear,
            CopyrightLayout.Types.TokenType.LicenseNumber => ICopyrightLayout.Types.TokenType.LicenseNumber,
            CopyrightLayout.Types.TokenType.SongNumber => ICopyrightLayout.Types.TokenType.SongNumber,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
}
