using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ITransition
{
    public partial class Types
    {
        // Public view of the text animation built in ITransition.cs.
        public interface ITextAnimation : IEntity
        {
            IObservableProperty<double> Duration { get; }
            IComplexObservableProperty<IEffect> Effect { get; }
            IObservableProperty<System.Guid?> FavoriteUuid { get; }
        }
    }
}
