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
        public partial interface ISerialHardware
        {
            public partial class Types
            {
                public enum DataBits
                {
                    /// <summary>
                    /// Underscore names stand for the literal bit counts, so _5 has the stored
                    /// value 0, not 5.
                    /// </summary>
                    _5,
                    _6,
                    _7,
                    _8,
                }
                public enum Hfci
                {
                    None,
                    Rts,
                    Dtr,
                }
                public enum Hfco
                {
                    None,
                    Cts,
                    Dsr,
                    Car,
                }
                public enum Parity
                {
                    None,
                    Odd,
                    Even,
                }
                public enum Speed
                {
                    /// <summary>
                    /// Stored values are indexes, not baud rates: _1200 is 0 and _9600 is 5.
                    /// </summary>
                    _1200,
                    _1800,
                    _2400,
                    _4800,
                    _7200,
                    _9600,
                    /// <summary>
                    /// Value 6 is skipped, so _14400 is 7 and every later member shifts up one:
                    /// _19200 is 8, _230400 is 16. Renumbering would change what existing
                    /// documents mean.
                    /// </summary>
                    _14400 = 7,
                    _19200,
                    _28800,
                    _38400,
                    _57600,
                    _62500,
                    _76800,
                    _115200,
                    _230400,
                }
                public enum StopBits
                {
                    /// <summary>
                    /// _1 is stored as 0 and _2 as 1.
                    /// </summary>
                    _1,
                    _2,
                }
            }
        }
    }
}
