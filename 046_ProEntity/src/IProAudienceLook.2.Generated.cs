using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IProAudienceLook
{
    public partial class Types
    {
        public interface IProScreenLook : IEntity
        {
            IObservableProperty<Guid> ProScreenUuid { get; }
            IObservableProperty<bool> PropsEnabled { get; }
            IObservableProperty<bool> LiveVideoEnabled { get; }
            IObservableProperty<bool> PresentationBackgroundEnabled { get; }
            IObservableProperty<Url> TemplateDocumentFilePath { get; }
            IObservableProperty<Guid?> TemplateSlideUuid { get; }
            IObservableProperty<bool> PresentationForegroundEnabled { get; }
            IObservableProperty<Guid?> MaskUuid { get; }
            IObservableProperty<bool> AnnouncementsEnabled { get; }
            IObservableProperty<bool> PropsLayerEnabled { get; }
            IObservableProperty<bool> MessagesLayerEnabled { get; }
        }
    }
}
