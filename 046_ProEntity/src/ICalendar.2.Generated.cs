using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICalendar
{
    public partial class Types
    {
        public partial interface IEvent
        {
            public partial class Types
            {
                public partial interface IAction
                {
                    public partial class Types
                    {
                        public partial interface IMacro :
                        IEntity
                        {
                            IComplexObservableProperty<ICollectionElementType> Identification { get; }
                        }
                        public partial interface IPlaylist :
                        IEntity
                        {
                            IObservableProperty<Guid?> PlaylistUuid { get; }
                            IObservableProperty<Guid?> PlaylistItemUuid { get; }
                        }
                    }
                }
                public enum DayOfWeek
                {
                    Unknown,
                    Sunday,
                    Monday,
                    Tuesday,
                    Wednesday,
                    Thursday,
                    Friday,
                    Saturday,
                }
            }
        }
    }
}
