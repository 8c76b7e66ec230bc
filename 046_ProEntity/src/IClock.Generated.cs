using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IClock
{
    public partial class Types
    {
        public partial interface IFormat
        {
            public partial class Types
            {
                public enum DateFormatterStyle
                {
                    /// <summary>
                    /// Enum values are stored, so the order of these members must stay fixed.
                    /// </summary>
                    None,
                    Short,
                    Medium,
                    Long,
                    Full
                }
            }
        }
    }
}
