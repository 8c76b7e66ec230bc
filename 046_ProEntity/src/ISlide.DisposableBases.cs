using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide : IDisposable
{
    public partial class Types
    {
        public partial interface IElement : IDisposable
        {
            public partial class Types
            {
                public partial interface IDataLink : IDisposable
                {
                    public partial class Types
                    {
                    }
                }
            }
        }
    }
}
