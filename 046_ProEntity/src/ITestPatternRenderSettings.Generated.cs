using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface ITestPatternRenderSettings
{
    public partial class Types
    {
        public interface IOutput : IEntity
        {
            IObservableProperty<int> X { get; }
            IObservableProperty<int> Y { get; }
            IObservableProperty<int> Width { get; }
            IObservableProperty<int> Height { get; }
            IObservableProperty<string> Name { get; }
            IObservableProperty<double> FrameRate { get; }
        }
    }
}
