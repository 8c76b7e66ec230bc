/*
 * Declares a line fill mask entity with an enable flag, four double offsets for height, width and
 * position, and a mask style chosen from the nested LineMaskStyle enum.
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

                #region  --LineFillMask--
                public partial interface ILineFillMask : IEntity
                {
                    public IObservableProperty<bool> Enabled { get; }
                    /// <summary>
                    /// No unit or bounds are set here for any of the four offsets.
                    /// </summary>
                    public IObservableProperty<double> HeightOffset { get; }
                    public IObservableProperty<double> VerticalOffset { get; }
                    public IObservableProperty<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle> MaskStyle { get; }
                    public IObservableProperty<double> WidthOffset { get; }
                    public IObservableProperty<double> HorizontalOffset { get; }
                    public partial class Types
                    {
                        /// <summary>
                        /// FullWidth is 0 and so default(LineMaskStyle), and MaxLineWidth is 2.
                        /// </summary>
                        public enum LineMaskStyle
                        {
                            FullWidth,
                            LineWidth,
                            MaxLineWidth,
                        }
                    }
                }

                #endregion
            }
        }
    }
}
