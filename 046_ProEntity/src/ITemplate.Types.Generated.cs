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

public partial interface ITemplate
{
    public partial class Types
    {
        public interface IDocument : IEntity
        {
            public IComplexCollection<ITemplate.Types.ISlide> Slides { get; }
        }
        public interface ISlide : IEntity
        {
            public IComplexObservableProperty<Pro.Entity.ISlide> BaseSlide { get; }
            public IObservableProperty<string> Name { get; }
            public IComplexCollection<IAction> Actions { get; }
        }
    }
}
