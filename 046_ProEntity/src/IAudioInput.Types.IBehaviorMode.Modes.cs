namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface IBehaviorMode
        {
            public partial class Types
            {
                // The payloads of the On, Off and AutoOff cases carry no fields (IAudioInput.Types.IBehaviorMode.cs).
                public interface IOn : IEntity, IDisposable
                {
                }

                public interface IOff : IEntity, IDisposable
                {
                }

                public interface IAutoOff : IEntity, IDisposable
                {
                }
            }
        }
    }
}
