using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity;

public partial interface IPropDocument
{
    public partial class Types
    {
        public interface IPropCollection : IEntity
        {
            IObservableProperty<Guid> Uuid { get; }
            IObservableProperty<string> Name { get; }
            IObservableProperty<bool> SinglePropEnabled { get; }
            IComplexCollection<ICue> Cues { get; }
        }
    }
}
