/*
 * Declares a disposable, partial IMusicKeyScale interface holding an empty nested Types class
 * marked new.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Standard;

namespace Pro.Entity
{
    public partial interface IMusicKeyScale : IDisposable
    {
        new class Types
        {
        }
    }
}
