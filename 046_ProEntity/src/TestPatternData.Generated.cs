using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using System.Reactive.Linq;
using Pro.Entity.Factory;

namespace Pro.Entity;

public partial interface ITestPatternDocument
{
    public partial class Types
    {
        public partial interface ITestPatternData
        {
            public partial class Types
            {
                public partial interface IProperty
                {
                    public partial class Types
                    {
                        public partial interface IPropertyType
                        {
                            public interface IColorProperty
                            {
                            }
                            public interface IDoubleProperty
                            {
                            }
                            public interface IIntProperty
                            {
                            }
                            public interface IBoolProperty
                            {
                            }
                            public interface IStringProperty
                            {
                            }
                            public interface IFontProperty
                            {
                            }
                            public interface ISelectorProperty
                            {
                            }
                        }
                    }
                }
                public interface IBoolProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<bool> Value { get; }
                    public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties { get; }
                }
                public interface IColorProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<Color> Value { get; }
                }
                public interface IDoubleProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<double> Value { get; }
                }
                public interface IFontProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<Font> Value { get; }
                }
                public interface IIntProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<int> Value { get; }
                }
                public interface ISelectorProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<int> Value { get; }
                }
                public interface IStringProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<string> Value { get; }
                }
            }
        }
    }
}
