using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPlaylistTemplate
{
    public partial class Types
    {
        public interface ITemplate : IEntity
        {

            #region Name
            public IObservableProperty<string> Name { get; }
            #endregion

            #region PlaylistItems
            public IComplexCollection<IPlaylistItem> PlaylistItems { get; }
            #endregion

        }
    }
}
