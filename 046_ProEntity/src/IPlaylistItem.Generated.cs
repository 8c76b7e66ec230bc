using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity;

public partial interface IPlaylistItem
{
    public partial class Types
    {
        public interface IHeader : IEntity, IDisposable
        {
            IObservableProperty< Color > Color { get; }
            IComplexCollection< IAction > Actions { get; }

        }
        public interface IPlaceholder : IEntity, IDisposable
        {
            IComplexObservableProperty< IPlaylistItem > LinkedData { get; }

        }
        public interface IVelreRel : IEntity, IDisposable
        {
            IComplexObservableProperty< IVelreRelPlan.Types.IPlanItem > Item { get; }
            IComplexObservableProperty< IPlaylistItem > LinkedData { get; }

        }
        public interface IPresentation : IEntity, IDisposable
        {
            IObservableProperty< Url > DocumentPath { get; }
            IObservableProperty< Guid? > Arrangement { get; }
            IObservableProperty< IAction.Types.ContentDestination > ContentDestination { get; }
            IComplexObservableProperty< IMusicKeyScale > UserMusicKey { get; }
            IObservableProperty< string > ArrangementName { get; }

        }
        public partial interface IItemType
        {
            public interface IHeader : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IHeader >
            {
            }
            public interface IPresentation : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IPresentation >
            {
            }
            public interface ICue : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.ICue >
            {
            }
            public interface IVelreRel : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IVelreRel >
            {
            }
            public interface IPlaceholder : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IPlaceholder >
            {
            }
        }
    }
}
