using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity;

public partial interface IProPresenterScreen
{
    public partial class Types
    {
        public enum ScreenType
        {
            /// <summary>
            /// Zero is the value a missing or unreadable entry falls back to, so new members must not
            /// reuse it.
            /// </summary>
            Unknown = 0,
            Audience = 1,
            Stage = 2,
        }
        public interface ICombinedArrangement : IEntity
        {
            IComplexCollection<IScreen> Screens { get; }
            IObservableProperty<uint> Rows { get; }
            IObservableProperty<uint> Columns { get; }
        }
        public interface IEdgeBlendArrangement : IEntity
        {
            IObservableProperty<uint> ScreenCount { get; }
            IComplexCollection<IScreen> Screens { get; }
            IComplexCollection<IEdgeBlend> EdgeBlends { get; }
        }
        public interface ISingleArrangement : IEntity
        {
            IComplexCollection<IScreen> Screens { get; }
        }
    }
}
