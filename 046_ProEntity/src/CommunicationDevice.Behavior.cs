/*
 * Declares the two behaviours a communication device can take, and makes ICommunicationDevice an
 * entity that is also disposable.
 */
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading;
using System.Reactive.Threading.Tasks;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDevice : IEntity, IDisposable
{
    public partial class Types
    {
        public enum Behavior
        {
            /// <summary>
            /// Controller is 0 and Device is 1.
            /// </summary>
            Controller,
            Device,
        }
    }
}
