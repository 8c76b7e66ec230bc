using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ITransition
{
    public partial class Types
    {
        public interface IPreset : IEntity
        {
            IObservableProperty<Guid> Uuid { get; }

            IObservableProperty<string> Name { get; }

            IComplexObservableProperty<ITransition> Transition { get; }

        }
    }
}
