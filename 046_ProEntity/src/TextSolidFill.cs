using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;
using static System.Reactive.Disposables.Disposable;
using static System.Reactive.Linq.Observable;


namespace Pro.Entity;

public partial interface
    IGraphics
{
    public partial class
        Types
    {
        public partial interface
            IText
        {
            public partial class
                Types
            {
                public partial interface
                    IAttributes
                {
                    public partial class
                        Types
                    {
                        public partial interface
                            IFill
                        {
                            internal partial class TextSolidFill : IDisposable;
                        }
                    }
                }
            }
        }
    }
}
