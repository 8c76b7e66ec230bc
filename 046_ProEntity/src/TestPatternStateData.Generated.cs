using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface ITestPatternDocument
{
    public partial class Types
    {
        public interface ITestPatternStateData : IEntity, System.IDisposable
        {
            Pro.Entity.Properties.IObservableProperty<System.Guid?> TestPatternId { get; }
            Pro.Entity.Properties.IObservableProperty<ITestPatternState.Types.DisplayLocation> DisplayLocation { get; }
            Pro.Entity.Properties.IObservableProperty<System.Guid?> SpecificScreen { get; }
            Pro.Entity.Properties.IObservableProperty<bool> IdentifyScreens { get; }
            Pro.Entity.Properties.IObservableProperty<LogoType> LogoType { get; }
            Pro.Entity.Properties.IObservableProperty<Url> UserLogoLocation { get; }
        }
    }
}
