using System;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IMessage
{
    public partial class Types
    {
        public partial interface IToken
        {
            public partial class Types
            {
                public interface ITokenTypeText : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                }
                public interface ITokenTypeTimer : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<System.Guid> TimerUuid { get; }
                }
            }
        }
        public partial interface ITokenValue
        {
            public partial class Types
            {
                public interface ITokenValueClock : IEntity, IDisposable
                {
                    IComplexObservableProperty<IClock.Types.IFormat> Format { get; }
                }
                public interface ITokenValueText : IEntity, IDisposable
                {
                    IObservableProperty<string> Value { get; }
                }
                public interface ITokenValueTimer : IEntity, IDisposable
                {
                    IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration { get; }
                    IComplexObservableProperty<ITimer.Types.IFormat> Format { get; }
                }
            }
        }
        public enum ClearType
        {
            Manual = 0,
            AfterTime = 1,
            AfterTimers = 2
        }
    }
}
