/*
 * Binds a text message token to its stored entity and converts it to and from the serialized token
 * and token value. The name, exposed as Content, comes from the constructor or the entity and
 * changes without undo. The text always goes through the Text setter, so deserializing a value is
 * also committed to undo and reported as a data change.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Token;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using IToken = Pro.Entity.IMessage.Types.IToken;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Messages
{
    /// <summary>
    /// A named field of a message whose value is a piece of text.
    /// </summary>
    public class TextToken : MessageTokenBase
    {
        private string _name;
        private string _text;

        /// <summary>
        /// When the entity's token type is not already a text type, a new text type named after
        /// Content replaces it before the base binding runs, so an entity holding another token
        /// type becomes a text token.
        /// </summary>
        public override ObjectBinder<MessageTokenBase, IMergedMessageToken> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedMessageToken right)
        {
            //  Set the text type with this token's name

            if (right.TokenType.Value is not IToken.Types.ITokenType.IText)
            {
                var text = entityFactory.Create<IToken.Types.ITokenType.IText>();
                text.Value.Name.Set(Content);
                right.TokenType.Set(text);
            }

            return base.Bind(scheduler, entityFactory, right);
        }

        public override string Content => _name;

        public string Text
        {
            get => _text;
            // The callback gets the old and new text: it commits both to the undo stack when there
            // is one, then reports the change.
            set => SetValue(nameof(Text), ref _text, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.MessageToken.ToAction(), this, nameof(Text), o, n);
                OnDataModified();
            });
        }

        //  Creation

        public TextToken(string name, string text)
        {
            _name = name;
            _text = text;
        }

        public TextToken(MessageTextData data) : this(data.Name, data.Text)
        {
        }

        public override TokenBase Clone()
        {
            // The clone keeps the same ID, like the other message tokens.
            return CopyProperties(new TextToken(_name, _text) { ID = ID });
        }

        protected override void SetNameFromEntity(string name)
        {
            // Unlike Text, a name change is never committed to the undo stack.
            SetValue(nameof(Content), ref _name, name);
        }

        //  Conversion

        protected override void OnSerializeToken(Token token)
        {
            token.Text = new Token.Types.TokenTypeText { Name = Content };
        }

        protected override void OnDeserializeToken(Token token)
        {
            SetNameFromEntity(token.Text.Name);
        }

        protected override void OnSerializeTokenValue(TokenValue tokenValue)
        {
            tokenValue.Text = new TokenValue.Types.TokenValueText { Value = Text };
        }

        protected override void OnDeserializeTokenValue(TokenValue tokenValue)
        {
            // A token value without a text part leaves an empty string, never null.
            Text = tokenValue.Text?.Value ?? string.Empty;
        }
    }
}
