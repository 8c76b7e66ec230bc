namespace Pro.Entity;

public partial interface IMessage
{
    public partial class Types
    {
        public partial interface IToken
        {
            public partial class Types
            {
                /// <summary>
                /// A clock token carries no fields of its own (TokenTypeClock, Message.g.cs).
                /// </summary>
                public interface ITokenTypeClock : IEntity, IDisposable
                {
                }
            }
        }
    }
}
