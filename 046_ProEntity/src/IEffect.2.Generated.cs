using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IEffect
{
    public partial class Types
    {
        public partial interface IEffectVariable
        {
            public partial class Types
            {
                public interface IEffectInt : IEntity, IDisposable
                {
                    IObservableProperty<int> Value { get; }
                    IObservableProperty<int> DefaultValue { get; }
                    IObservableProperty<int> Min { get; }
                    IObservableProperty<int> Max { get; }
                }
                public interface IEffectFloat : IEntity, IDisposable
                {
                    IObservableProperty<float> Value { get; }
                    IObservableProperty<float> DefaultValue { get; }
                    IObservableProperty<float> Min { get; }
                    IObservableProperty<float> Max { get; }
                }
                public interface IEffectColor : IEntity, IDisposable
                {
                    IObservableProperty<Color> Color { get; }
                    IObservableProperty<Color> DefaultColor { get; }
                }
                public partial interface IEffectDirection
                {
                    public partial class Types
                    {
                        public enum EffectDirection
                        {
                            None = 0,
                            TopLeft = 1,
                            Top = 2,
                            TopRight = 4,
                            Left = 8,
                            Center = 16,
                            Right = 32,
                            BottomLeft = 64,
                            Bottom = 128,
                            BottomRight = 256,
                        }
                    }
                }
                public interface IEffectDouble : IEntity, IDisposable
                {
                    IObservableProperty<double> Value { get; }
                    IObservableProperty<double> DefaultValue { get; }
                    IObservableProperty<double> Min { get; }
                    IObservableProperty<double> Max { get; }
                }
            }
        }
        public interface IPreset : IEntity, IDisposable
        {
            IObservableProperty<Guid> Uuid { get; }
            IObservableProperty<string> Name { get; }
            IComplexCollection<IEffect> Effects { get; }
        }
    }
}
