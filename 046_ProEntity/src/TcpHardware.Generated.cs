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
        public partial interface ITcpHardware
        {
            public partial class Types
            {
                public enum Mode
                {
                    /// <summary>
                    /// ConnectTo is stored as 0 and AcceptOn as 1, so reordering changes what
                    /// saved records mean.
                    /// </summary>
                    ConnectTo,
                    AcceptOn,
                }
            }
        }
    }
}
