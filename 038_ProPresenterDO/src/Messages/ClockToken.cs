/*
 * Defines a message token whose value is shown as a clock. Bind forces the merged entity's token
 * type to the clock type before the base binding runs. ClockData holds the format settings, and
 * its DataModified event is wired in the constructor to OnDataModified. Serialization writes an
 * empty clock marker on the token and the ClockData format string on the token value. Undo stack
 * changes reach ClockData through OnUndoStackChanged.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Token;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Localization;
using ProPresenter.DO.Timer;
using IToken = Pro.Entity.IMessage.Types.IToken;
using ITokenValue = Pro.Entity.IMessage.Types.ITokenValue;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Messages
{
    public class ClockToken : MessageTokenBase
    {
        public override ObjectBinder<MessageTokenBase, IMergedMessageToken> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedMessageToken right)
        {
            //  Set the clock type
            
            if (right.TokenType.Value is not IToken.Types.ITokenType.IClock)
            {
                // The type is replaced only when it is not already a clock, so an existing clock
                // type entity is kept as it is. This runs before base.Bind, so the binding works
                // on an entity already typed as a clock.
                right.TokenType.Set(entityFactory.Create<IToken.Types.ITokenType.IClock>());
            }
            
            //  Proceed to bind the rest
            
            return base.Bind(scheduler, entityFactory, right);
        }
        
        /// <summary>
        /// The as-cast yields null for any other value type, and the ?. then returns null instead
        /// of throwing.
        /// </summary>
        private static ITokenValue.Types.ITokenValueClock ClockValueData(ITokenValue tokenValue)
        {
            return (tokenValue.TokenValueType.Value as ITokenValue.Types.ITokenValueType.IClock)?.Value;
        }

        /// <summary>
        /// This is a fixed localized title, not the clock's current reading.
        /// </summary>
        public override string Content => LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_CLOCK_title");

        public ClockData ClockData { get; }

        //  Creation
        
        public ClockToken()
        {
            // Each instance builds its own ClockData, so a clone never shares format settings with
            // its source.
            ClockData           = new ClockData();
            ClockData.DataModified += OnDataModified;
        }

        public override TokenBase Clone()
        {
            //  Copy the entire state to another instance
            
            var clone = new ClockToken();
            
            // Only the three format settings and ID are copied here. CopyProperties handles the
            // shared base properties.
            clone.ClockData.DateFormatLength = ClockData.DateFormatLength;
            clone.ClockData.TimeFormatLength = ClockData.TimeFormatLength;
            clone.ClockData.Use24HourFormat  = ClockData.Use24HourFormat;
            clone.ID                         = ID;
            
            //  Copy the common properties and return back to the clone
            
            return CopyProperties(clone);
        }
        
        //  Conversion

        protected override void OnSerializeToken(Token token)
        {
            // The marker carries no settings; the format travels in the token value.
            token.Clock = new Token.Types.TokenTypeClock();
        }

        protected override void OnDeserializeToken(Token token)
        {
            //  Nothing further needed
        }
        
        protected override void OnSerializeTokenValue(TokenValue tokenValue)
        {
            tokenValue.Clock = new TokenValue.Types.TokenValueClock
            {
                Format = ClockData.Serialize()
            };
        }

        protected override void OnDeserializeTokenValue(TokenValue tokenValue)
        {
            // This reads back the string that OnSerializeTokenValue produced with
            // ClockData.Serialize.
            ClockData.Deserialize(tokenValue.Clock.Format);
        }
        
        //  TokenBase overrides
        
        protected override void OnUndoStackChanged(UndoStack value)
        {
            // The base handler runs first, then the same stack is handed on, so edits to the clock
            // format record where the token's own edits do.
            base.OnUndoStackChanged(value);
            
            //  Forward
            
            ClockData.UndoStack = value;
        }
    }
}
