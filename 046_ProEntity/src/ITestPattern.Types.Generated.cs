using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using JetBrains.Annotations;
using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using ErrorEventArgs = Pro.Loro.ErrorEventArgs;

namespace Pro.Entity;

public partial interface ITestPattern
{
    public partial class Types
    {
        public interface IBlendGrid : IEntity
        {
            public IObservableProperty<bool> DrawGrid { get; }
            public IObservableProperty<bool> DrawCircles { get; }
            public IObservableProperty<bool> DrawLines { get; }
            public IObservableProperty<bool> InvertColors { get; }
            public IObservableProperty<double> GridSpacing { get; }
        }
        public interface ICustomColor : IEntity
        {
            public IObservableProperty<Color> Color { get; }
        }
        public interface IIntensityColor : IEntity
        {
            public IObservableProperty<double> Intensity { get; }
        }
    }
}
