using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using JetBrains.Annotations;
using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using ErrorEventArgs = Pro.Loro.ErrorEventArgs;

namespace Pro.Entity;

public partial interface IStage
{
    public partial class Types
    {
        public interface IDocument : IEntity
        {
            public IComplexCollection<IStage.Types.ILayout> Layouts { get; }
        }
        public interface ILayout : IEntity
        {
            /// <summary>
            /// Kept for existing data under "uuid__1". A layout is still identified by its
            /// place in the Document's layouts collection.
            /// </summary>
            [Obsolete("This should be unnecessary")]
            public IObservableProperty<System.Guid> Uuid { get; }
            public IObservableProperty<string> Name { get; }
            public IComplexObservableProperty<ISlide> Slide { get; }
        }
        public interface IScreenAssignment : IEntity
        {
            public IComplexObservableProperty<ICollectionElementType> Screen { get; }
            public IComplexObservableProperty<ICollectionElementType> Layout { get; }
        }
    }
}
