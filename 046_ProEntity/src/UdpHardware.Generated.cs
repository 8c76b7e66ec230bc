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

public partial interface ICommunicationDevice
{
    public partial class Types
    {
        public partial interface IUdpHardware
        {
            public partial class Types
            {
                public enum Mode
                {
                    /// <summary>
                    /// Stored by position from 0 to 3; adding members anywhere but the end
                    /// changes what saved records mean.
                    /// </summary>
                    Connect,
                    Listen,
                    MulticastListen,
                    Broadcast,
                }
            }
        }
    }
}
