using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDeviceOption
{
    public partial class Types
    {
        public interface IOesProMode : IEntity, IDisposable
        {
            /// <summary>
            /// 有効化
            /// </summary>
            IObservableProperty<bool> Enable { get; }
        }
    }
}
