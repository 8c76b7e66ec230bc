using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Common;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IGradient
        {
            public partial class Types
            {
                public enum Type
                {
                    Linear,
                    Radial,
                    Angle
                }
                public interface IColorStop : IEntity, IDisposable
                {
                    IObservableProperty<Color> Color { get; }
                    IObservableProperty<double> Position { get; }
                    IObservableProperty<double> BlendPoint { get; }
                }
            }
        }
    }
}
