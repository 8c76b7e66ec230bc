using Pro.Entity.Properties;

namespace Pro.Entity;

/// <summary>
/// Where a document came from: the content provider and the item, rendition and version there.
/// </summary>
public partial interface IProviderInfo : IEntity, IDisposable
{
    IObservableProperty<string> Provider { get; }
    IObservableProperty<string> ItemId { get; }
    IObservableProperty<string> RenditionId { get; }
    IObservableProperty<string> ContentVersion { get; }
    IObservableProperty<string> ParentId { get; }
}
