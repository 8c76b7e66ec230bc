using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive.Linq;
using ProPresenter.DO.Settings;
using Pro.DO.Token;

namespace ProPresenter.DO.RALVAVIA
{
    [MapEnum(typeof(RALVAVIATokenType), typeof(CopyrightLayout.Types.TokenType), DestinationToSourceMethodName = nameof(ToTokenType), SourceToDestinationMethodName = nameof(ToProtoTokenType), ExcludeDestinationNames = [ "Text" ])]
    [MapEnum(typeof(ICopyrightLayout.Types.TokenType), typeof(CopyrightLayout.Types.TokenType), DestinationToSourceMethodName = nameof(ToEntityTokenType), SourceToDestinationMethodName = nameof(ToProtoTokenType))]
    public static partial class RALVAVIAHelper
    {
        /// <summary>
        /// No presentation data is passed, so every token renders as its own Content.
        /// </summary>
        public static string GeneratePlaceholderText(ProPresenter.DO.Settings.IGeneral general)
        {
            return ParseRALVAVIAText(general);
        }

        private static string ParseRALVAVIAText(IGeneral genreal, Presentation.RALVAVIAData data = null)
        {
            string text = genreal.RALVAVIALayoutData.Text ?? string.Empty;
            // offset starts at the token count and is decremented before each use, so walking
            // tokens from highest Index down gives each its ascending rank: count-1 first, down to
            // 0.
            var offset = genreal.RALVAVIALayoutData.Tokens.Count;
            genreal.RALVAVIALayoutData.Tokens.AsEnumerable().OfType<RALVAVIAToken>()
                   .OrderBy(t => t.Index)
                   .Reverse()
                   .ForEach(t =>
                   {
                       // Inserting from the end keeps the positions still to be used valid.
                       // Example: Text "AB" with tokens at Index 1 and 3: Index 3, rank 1 inserts
                       // at 2 giving "AB"+T; Index 1, rank 0 inserts at 1 giving "A"+T+"B"+T.
                       // Clamping sends out-of-range tokens to the start or end.
                       text = text.Insert(MathHelper.Clamp(t.Index - --offset, 0, text.Length), GetTokenContent(t, data));
                   });
            return text;
        }

        private static string GetTokenContent(RALVAVIAToken t, Presentation.RALVAVIAData data)
        {
            // Without presentation data the placeholder Content is used. With it, each type picks
            // its field, the license number comes from DataVault (empty when absent), and any
            // other type throws NotSupportedException.
            if (data == null)
            {
                return t.Content;
            }

            switch (t.TokenType)
            {
                case RALVAVIATokenType.Artist:
                    return data.Artist;
                case RALVAVIATokenType.Author:
                    return data.Author;
                case RALVAVIATokenType.Publisher:
                    return data.Publisher;
                case RALVAVIATokenType.Title:
                    return data.Title;
                case RALVAVIATokenType.CopyrightYear:
                    return data.Copyright;
                case RALVAVIATokenType.LicenseNumber:
                    return DataVault.RALVAVIAPresentation?.License ?? string.Empty;
                case RALVAVIATokenType.SongNumber:
                    return data.SongNumber;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Ties the model to the layout entity: model changes are serialized and pushed into the
        /// entity's tokens, and entity token changes are rebuilt into a proto layout and
        /// deserialized into the model, with the updates run on the given UI scheduler.
        /// </summary>
        public static ObjectBinder<ICCLILayoutData, ICopyrightLayout> Bind(this ICCLILayoutData model, ICopyrightLayout layout, Pro.Common.Dispatcher.IUiScheduler scheduler)
        {
            var binder =
               new ObjectBinder<ICCLILayoutData, ICopyrightLayout>(model, layout);

            // The model side is observed through its DataModified event and the entity side
            // through TokensV2 collection changes.
            binder.Bind(m => Observable.FromEventPattern(h => m.DataModified += h, h => m.DataModified -= h),
                        e => e.TokensV2.WhenCollectionChanges,
                        (ICCLILayoutData b, ICopyrightLayout entity) =>
                        {
                            CopyrightLayout data = b.Serialize();
                            // An entity token counts as matching a proto token only when both type
                            // and text agree; unmatched proto entries get new entity tokens.
                            entity.TokensV2.SynchronizeFrom(data.Tokens, (proto, token) => (token.TokenType == proto.TokenType.ToEntityTokenType()) && (token.Text == proto.Text), proto => new ICopyrightLayout.Types.Token(proto.TokenType.ToEntityTokenType(), proto.Text));
                        },
                        (ICopyrightLayout entity, ICCLILayoutData d) =>
                        {
                            CopyrightLayout data = new CopyrightLayout();
                            // Null entity text becomes empty, since proto string fields take no
                            // null.
                            data.Tokens.AddRange(entity.TokensV2.Items.Select(t => new CopyrightLayout.Types.Token { Text = t.Text ?? string.Empty, TokenType = t.TokenType.ToProtoTokenType() }));
                            d.Deserialize(data);
                        }, scheduler: scheduler.Scheduler);

            return binder;
        }
    }

    public class RALVAVIALayoutData : NotifyPropertyChangedBase, ICCLILayoutData
    {
        public TokenCollection<RALVAVIAToken> Tokens { get; } =
            new TokenCollection<RALVAVIAToken>();

        private string _text;

        public string Text
        {
            get => _text;
            // The change callback records old and new values on the shared undo stack before
            // flagging the layout as modified.
            set => SetValue(nameof(Text), ref _text, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.RALVAVIALayoutText.ToAction(), this,
                                   nameof(Text), o, n);
                OnLayoutModified();
            });
        }

        public event EventHandler DataModified;

        public UndoStack UndoStack { get; } =
            new UndoStack();

        /// <summary>
        /// _layoutModified holds a change until it can be reported; _deserializing silences reports
        /// while Deserialize rebuilds the state.
        /// </summary>
        private bool _layoutModified;
        private bool _deserializing;

        public RALVAVIALayoutData(string ralvaViaLayoutText, IEnumerable<RALVAVIAToken> tokens)
        {
            // The initial text goes straight to the field, so it is neither recorded for undo nor
            // reported.
            _text = ralvaViaLayoutText;
            (tokens).ForEach(t => Tokens.Add(t, true));
            Tokens.ForEach(t => t.DataModified += OnLayoutModified);
            // Keeps each token's DataModified subscription in step with membership, so edits to
            // tokens added later are reported too.
            Tokens.CollectionChanged += (s, e) =>
            {
                e.OldItems?.Cast<RALVAVIAToken>().ForEach(t => t.DataModified -= OnLayoutModified);
                e.NewItems?.Cast<RALVAVIAToken>().ForEach(t => t.DataModified += OnLayoutModified);

                // Serialize and rendering order tokens by Index, so a move within the collection
                // changes neither and is not reported.
                if (e.Action != NotifyCollectionChangedAction.Move)
                {
                    OnLayoutModified();
                }
            };

            // A change held back during undo recording or replay is delivered here once the undo
            // stack's state changes.
            UndoStack.PropertyChanged += (s, e) => RaiseDataModified();
            Tokens.UndoStack = UndoStack;
        }

        private void OnLayoutModified()
        {
            _layoutModified = true;
            RaiseDataModified();
        }

        private void RaiseDataModified()
        {
            // The flag stays set while suppressed, so several changes coalesce into one event at
            // the next chance.
            if (!_layoutModified || _deserializing || UndoStack.IsRecording || UndoStack.IsReplaying)
            {
                return;
            }

            // Cleared before invoking so a handler that causes another change gets its own event.
            _layoutModified = false;
            DataModified?.Invoke(this, EventArgs.Empty);
        }

        public CopyrightLayout Serialize()
        {
            CopyrightLayout data = new CopyrightLayout();
            int lastPosition = 0;

            // Example: Text "AB" with tokens at Index 1 and 3 yields Text "A", token, Text "B",
            // token, with nothing left over.
            foreach ((RALVAVIAToken token, int renderedIndex) in Tokens.OrderBy(t => t.Index).Enumerate())
            {
                // This uses the same mapping as ParseRALVAVIAText: Index minus the token's rank is its
                // position in Text, clamped to Text.Length. Text between tokens becomes Text
                // entries, and tokens at the same position get none between them.
                int textLength = Math.Min(token.Index - renderedIndex, Text.Length) - lastPosition;

                // textLength is zero or negative when a token maps at or before the text already
                // emitted, so no empty text entry is added.
                if (textLength > 0)
                {
                    data.Tokens.Add(ProtoToken(Text.Substring(lastPosition, textLength)));
                    lastPosition += textLength;
                }

                data.Tokens.Add(ProtoToken(token));
            }

            // Text after the last token forms the closing entry.
            if (lastPosition < Text.Length)
            {
                data.Tokens.Add(ProtoToken(Text.Substring(lastPosition)));
            }

            return data;
        }

        public void Deserialize(CopyrightLayout layout)
        {
            // Without this flag each remove and add below would raise DataModified separately.
            _deserializing = true;
            try
            {
                int index = 0;

                _text = string.Empty;
                // Copied to an array first because removing while enumerating the collection
                // itself would fail.
                Tokens.ToArray().ForEach(t => Tokens.Remove(t, false));

                foreach (var token in layout.Tokens)
                {
                    if (token.TokenType == CopyrightLayout.Types.TokenType.Text)
                    {
                        index += token.Text.Length;
                        _text += token.Text;
                    }
                    else
                    {
                        // Index is the text length so far plus the tokens already placed, the
                        // inverse of Serialize. Example: "A", token, "B", token gives Index 1 then
                        // 2+1=3.
                        Tokens.Add(new RALVAVIAToken(token.TokenType.ToTokenType())
                        {
                            Index = index + Tokens.Count,
                        }, false);
                    }
                }
            }
            finally
            {
                _deserializing = false;
            }

            // _text was set directly, bypassing the setter, so listeners are told here, and one
            // DataModified follows for the whole rebuild.
            OnPropertyChanged(nameof(Text));
            OnLayoutModified();
        }

        private static CopyrightLayout.Types.Token ProtoToken(string text)
        {
            return new CopyrightLayout.Types.Token
            {
                TokenType = CopyrightLayout.Types.TokenType.Text,
                Text = text,
            };
        }

        /// <summary>
        /// Token entries carry only a type; their visible text is resolved when rendering.
        /// </summary>
        private static CopyrightLayout.Types.Token ProtoToken(RALVAVIAToken token)
        {
            return new CopyrightLayout.Types.Token
            {
                TokenType = token.TokenType.ToProtoTokenType(),
            };
        }
    }

    public class RALVAVIAToken : TokenBase
    {
        public RALVAVIATokenType TokenType { get; }
        public override string Content { get; }

        public RALVAVIAToken(RALVAVIATokenType tokenType)
        {
            TokenType = tokenType;
            // Content is fixed at construction from the type's enum description and serves as the
            // placeholder when no presentation data is given.
            Content = TokenType.GetEnumDescription();
        }

        /// <summary>
        /// The clone is built from the type alone; Index is not copied here.
        /// </summary>
        public override TokenBase Clone() => new RALVAVIAToken(TokenType);
    }
}
