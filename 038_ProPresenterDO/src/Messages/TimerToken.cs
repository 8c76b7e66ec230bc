using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Token;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using ProPresenter.DO.Timer;
using IToken = Pro.Entity.IMessage.Types.IToken;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Messages
{
    /// <summary>
    /// A field of a message that shows a timer. The token keeps its own copy of the timer, so
    /// settings made for one message don't change the timer in the collection.
    /// </summary>
    public class TimerToken : MessageTokenBase
    {
        private readonly Guid _timerUuid;
        private readonly string _name;
        private TokenValue.Types.TokenValueTimer? _value;

        public override ObjectBinder<MessageTokenBase, IMergedMessageToken> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedMessageToken right)
        {
            //  Set the timer type with the timer it shows

            if (right.TokenType.Value is not IToken.Types.ITokenType.ITimer)
            {
                var timer = entityFactory.Create<IToken.Types.ITokenType.ITimer>();
                timer.Value.TimerUuid.Set(_timerUuid);
                timer.Value.Name.Set(_name);
                right.TokenType.Set(timer);
            }

            return base.Bind(scheduler, entityFactory, right);
        }

        public override string Content => _name;

        /// <summary>The ID of the timer in the timer collection.</summary>
        public Guid TimerUuid => _timerUuid;

        /// <summary>Null when no timer has the token's timer ID.</summary>
        public TimerData? Timer { get; }

        //  Creation

        public TimerToken(Guid timerUuid, string name)
        {
            _timerUuid = timerUuid;
            _name = name;
            Timer = DataVault.TimerDocument?.Timers.FirstOrDefault(t => t.ID == timerUuid)?.Clone();
        }

        public override TokenBase Clone()
        {
            return CopyProperties(new TimerToken(_timerUuid, _name) { ID = ID, _value = _value?.Clone() });
        }

        //  Conversion

        protected override void OnSerializeToken(Token token)
        {
            token.Timer = new Token.Types.TokenTypeTimer { TimerUuid = _timerUuid.ToUUID(), Name = Content };
        }

        protected override void OnDeserializeToken(Token token)
        {
            //  Nothing further needed: the timer and name come with the constructor
        }

        protected override void OnSerializeTokenValue(TokenValue tokenValue)
        {
            // The configuration comes from the token's timer; the format is kept as loaded.
            tokenValue.Timer = new TokenValue.Types.TokenValueTimer
            {
                Format = _value?.Format,
                Configuration = Timer?.Source?.Serialize() ?? _value?.Configuration,
            };
        }

        protected override void OnDeserializeTokenValue(TokenValue tokenValue)
        {
            _value = tokenValue.Timer;
        }
    }
}
