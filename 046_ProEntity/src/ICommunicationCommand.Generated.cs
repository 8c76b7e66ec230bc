using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationCommand
{
    public partial class Types
    {
        public interface IParameters : IEntity, IDisposable
        {
            IObservableProperty<string> Name { get; }
            IObservableProperty<IntRange> ReplacementRange { get; }
            ICollection<string> PossibleValues { get; }
            IObservableProperty<string> Value { get; }
        }
    }
}
