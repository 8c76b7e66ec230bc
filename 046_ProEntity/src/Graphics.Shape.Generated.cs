using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IPath
        {
            public partial class Types
            {
                partial record Shape
                {
                    public partial class Types
                    {
                        public enum Type
                        {
                            Unknown,
                            Rectangle,
                            Ellipse,
                            IsoscelesTriangle,
                            RightTriangle,
                            Rhombus,
                            Star,
                            Polygon,
                            Custom,
                            RightArrow,
                            DoubleArrow,
                            RoundedRectangle,
                        }
                    }
                }
                public interface IBezierPoint : IEntity, IDisposable
                {
                    Properties.IObservableProperty<IGraphics.Types.Point> Point { get; }
                    Properties.IObservableProperty<IGraphics.Types.Point> Q0 { get; }
                    Properties.IObservableProperty<IGraphics.Types.Point> Q1 { get; }
                    Properties.IObservableProperty<bool> Curved { get; }
                }
            }
        }
        public partial interface IShadow
        {
            public partial class Types
            {
                public enum Style
                {
                    Drop,
                }
            }
        }
        public partial interface IStroke
        {
            public partial class Types
            {
                public enum Style
                {
                    SolidLine,
                    SquareDash,
                    ShortDash,
                    LongDash,
                }
            }
        }
    }
}
