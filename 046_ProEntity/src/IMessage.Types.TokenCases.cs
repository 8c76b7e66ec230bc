/*
 * Gives each case of the token-type and token-value unions its own public interface, which pairs
 * the union's interface with an IObservableProperty of that case's payload. Each interface is
 * bound to an internal class. Because the classes are internal, code outside the assembly can tell
 * the cases apart only by testing against the IClock, IText and ITimer interfaces.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

// The token type and token value unions' cases as their own types, each a property holding its
// payload (the case classes in Message.g.cs), as the message tokens read them.
public partial interface IMessage
{
    public partial class Types
    {
        public partial interface IToken
        {
            public partial class Types
            {
                public partial interface ITokenType
                {
                    /// <summary>
                    /// ITokenType.IClock and ITokenValueType.IClock share a simple name and differ
                    /// only in their enclosing interface, so refer to them through that parent to
                    /// keep them apart.
                    /// </summary>
                    public interface IClock : ITokenType, IObservableProperty<IToken.Types.ITokenTypeClock> { }

                    public interface IText : ITokenType, IObservableProperty<IToken.Types.ITokenTypeText> { }

                    public interface ITimer : ITokenType, IObservableProperty<IToken.Types.ITokenTypeTimer> { }

                    internal partial class Clock : IClock { }

                    internal partial class Text : IText { }

                    internal partial class Timer : ITimer { }
                }
            }
        }

        public partial interface ITokenValue
        {
            public partial class Types
            {
                public partial interface ITokenValueType
                {
                    /// <summary>
                    /// Mirrors the token-type cases one for one, except that each payload type
                    /// comes from ITokenValue.Types rather than IToken.Types.
                    /// </summary>
                    public interface IClock : ITokenValueType, IObservableProperty<ITokenValue.Types.ITokenValueClock> { }

                    public interface IText : ITokenValueType, IObservableProperty<ITokenValue.Types.ITokenValueText> { }

                    public interface ITimer : ITokenValueType, IObservableProperty<ITokenValue.Types.ITokenValueTimer> { }

                    internal partial class Clock : IClock { }

                    internal partial class Text : IText { }

                    internal partial class Timer : ITimer { }
                }
            }
        }
    }
}
