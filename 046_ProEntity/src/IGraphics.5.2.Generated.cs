using System;
using System.IO;
using System.Text.Json;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IBackgroundEffect
        {
            public partial class Types
            {
                public interface IBackgroundEffectBlur : IEntity, IDisposable
                {
                    IObservableProperty<double> Saturation { get; }
                    IObservableProperty<double> BlurAmount { get; }
                }
            }
        }
        public partial interface IElement
        {
            public partial class Types
            {
                public enum FlipMode
                {
                    None = 0,
                    Vertical = 1,
                    Horizontal = 2,
                    Both = 3,
                }
            }
        }
        public partial interface IFeather
        {
            public partial class Types
            {
                public enum Style
                {
                    Inside = 0,
                    Center = 1,
                    Outside = 2,
                }
            }
        }
    }
}
