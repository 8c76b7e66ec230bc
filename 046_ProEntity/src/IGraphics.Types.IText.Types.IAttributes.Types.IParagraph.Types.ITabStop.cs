/*
 * Declares a paragraph tab stop as an entity exposing two observable properties: a numeric
 * location and an alignment taken from the shared text-attribute Alignment enum. Only the property
 * contracts are given here, and storage and change handling come from whatever class implements
 * it.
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
                public partial interface IAttributes : IEntity
                {
                    public partial class Types
                    {

                        public partial interface IParagraph : IEntity
                        {
                            public partial class Types
                            {
                                #region  --TabStop--
                                public partial interface ITabStop : IEntity
                                {
                                    /// <summary>
                                    /// A plain double; the interface sets no unit or range for it.
                                    /// </summary>
                                    public IObservableProperty<double> Location { get; }
                                    /// <summary>
                                    /// Shares the Alignment enum with other text attributes, so
                                    /// Left (0) through CanvasLeft (5) are the allowed members.
                                    /// </summary>
                                    public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment { get; }
                                }

                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
