using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPresentationSlide
{
    public partial class Types
    {
        public interface INotes : IEntity
        {
            IObservableProperty<byte[]> RtfData { get; }
            IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes> Attributes { get; }
        }
    }
}
