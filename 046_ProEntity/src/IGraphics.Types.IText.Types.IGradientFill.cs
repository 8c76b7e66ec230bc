/*
 * Declares a text gradient fill entity that pairs a nested gradient entity with a flag for
 * stretching to document bounds.
 */
namespace Pro.Entity;

using System.Reactive.Disposables;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {

                #region  --GradientFill--
                public partial interface IGradientFill : IEntity
                {
                    /// <summary>
                    /// A complex property, because its value is another entity rather than a plain
                    /// value.
                    /// </summary>
                    public IComplexObservableProperty<IGraphics.Types.IGradient> Gradient { get; }
                    public IObservableProperty<bool> StretchToDocumentBounds { get; }
                }

                #endregion
            }
        }
    }
}
