using System;
using IGraphics.Types;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;

namespace Pro.Entity;

public partial interface IScreen
{
    public partial class Types
    {
        public interface IColorAdjustment : IEntity, IDisposable
        {
            public IObservableProperty<double> Gamma { get; }
            public IObservableProperty<double> BlackLevel { get; }
            public IObservableProperty<double> RedLevel { get; }
            public IObservableProperty<double> GreenLevel { get; }
            public IObservableProperty<double> BlueLevel { get; }
        }
        public interface IBlendCompensation : IEntity, IDisposable
        {
            public IObservableProperty<double> BlackLevel { get; }
        }
        public partial interface IAlphaSettings
        {
            public partial class Types
            {
                public interface IAlphaDevice : IEntity, IDisposable
                {
                    public IComplexObservableProperty<IOutputDisplay> Display { get; }
                    public IObservableProperty<Rect> SubscreenUnitRect { get; }
                }
                public enum Mode
                {
                    Unknown,
                    Disabled,
                    Premultiplied,
                    Straight
                }
            }
        }
    }
}
