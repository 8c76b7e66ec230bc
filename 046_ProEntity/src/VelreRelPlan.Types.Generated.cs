using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IVelreRelPlan
{
    public partial class Types
    {
        public partial interface IPlanItem
        {
            public partial class Types
            {
                public enum PlanItemType
                {
                    Item,
                    Song,
                    Media,
                    Header,
                }
                public partial interface ISongItem
                {
                    public partial class Types
                    {
                        public interface ISequence:
                        IEntity
                        {
                            IObservableProperty<uint> PcoIdNum { get; }
                            IObservableProperty<string> Name { get; }
                            ICollection<string> GroupNames { get; }
                            IObservableProperty<string> PcoIdStr { get; }

                        }
                    }
                }
                public interface IAttachment:
                IEntity
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<Url> Url { get; }
                    IObservableProperty<Timestamp> CreatedDate { get; }
                    IObservableProperty<Url> LinkedPath { get; }
                    IObservableProperty<uint> PcoIdNum { get; }
                    IObservableProperty<bool> NeedsUpdate { get; }
                    IObservableProperty<Timestamp> UpdateDate { get; }
                    IObservableProperty<string> PcoIdStr { get; }

                }
            }
        }
    }
}
