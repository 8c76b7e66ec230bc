using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.IO.Abstractions;
using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ITestPatternDefinition
{
    public partial class Types
    {
        public partial interface IDoubleProperty
        {
            public partial class Types
            {
                public enum ViewType
                {
                    Stepper,
                    Slider,
                    SpeedSlider
                }
            }
        }
        public partial interface IProperty
        {
            public partial class Types
            {
                public partial interface IPropertyType
                {
                    public interface IColorProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IColorProperty>
                    {
                    }
                    public interface IDoubleProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IDoubleProperty>
                    {
                    }
                    public interface IIntProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IIntProperty>
                    {
                    }
                    public interface IBoolProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IBoolProperty>
                    {
                    }
                    public interface IStringProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IStringProperty>
                    {
                    }
                    public interface IFontProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IFontProperty>
                    {
                    }
                    public interface ISelectorProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.ISelectorProperty>
                    {
                    }
                }
            }
        }
        public interface IBoolProperty : IEntity, IDisposable
        {
            IObservableProperty<bool> Value { get; }
            IComplexCollection<IProperty> DependentProperties { get; }

        }
        public interface IColorProperty : IEntity, IDisposable
        {
            IObservableProperty<Color> Value { get; }
            IObservableProperty<bool> AllowAlpha { get; }
            ICollection<Color> DefaultColors { get; }

        }
        public interface IFontProperty : IEntity, IDisposable
        {
            IObservableProperty<Font> Font { get; }

        }
        public interface IIntProperty : IEntity, IDisposable
        {
            IObservableProperty<int> Value { get; }
            IObservableProperty<int> Min { get; }
            IObservableProperty<int> Max { get; }
            IObservableProperty<string> Units { get; }

        }
        public interface ISelectorProperty : IEntity, IDisposable
        {
            IObservableProperty<int> SelectedIndex { get; }
            ICollection<string> ValueLocalizationKeys { get; }

        }
        public interface IStringProperty : IEntity, IDisposable
        {
            IObservableProperty<string> Value { get; }
            IObservableProperty<int> MinChars { get; }
            IObservableProperty<int> MaxChars { get; }

        }
    }
}
