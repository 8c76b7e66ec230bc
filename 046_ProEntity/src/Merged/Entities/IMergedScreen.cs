/*
 * Screen joining the cloud and local screen entities; Uuid, Name and ScreenType are redeclared as
 * observable properties, hiding the same-named members of both parent interfaces, and each half
 * stays reachable internally.
 */
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public interface IMergedScreen : ICloudProPresenterScreen, IProPresenterScreen,
    IMergedEntity<IProPresenterScreen, ICloudProPresenterScreen>, IRebindableMergedEntity<ICloudProPresenterScreen, IProPresenterScreen>
{
    new IObservableProperty<Guid> Uuid { get; }
    new IObservableProperty<string> Name { get; }
    new IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType { get; }
    internal ICloudProPresenterScreen Remote { get; }
    internal IProPresenterScreen Local { get; }
}
