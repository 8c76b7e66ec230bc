/*
 * Holds the state behind SlideCount: its backing LoroMap, the disposables linked to its lifetime,
 * and an enum property for the slide count source type.
 */
using System.Reactive;
using System.Reactive.Disposables;

using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface ISlide
    {
        public partial class Types
        {
            public partial interface IElement
            {
                public partial class Types
                {
                    public partial interface IDataLink
                    {
                        public partial class Types
                        {
                            internal sealed partial class SlideCount : ISlideCount
                            {
                                /// <summary>
                                /// The LoroMap behind this entity, on which the source-type
                                /// property is stored.
                                /// </summary>
                                LoroMap _map;

                                /// <summary>
                                /// Collects disposables tied to this entity's lifetime.
                                /// </summary>
                                CompositeDisposable _linkedDisposables;

                                /// <summary>
                                /// The enum property for the slide count source, typed by
                                /// ISlideCount.Types.SlideCountSourceType.
                                /// </summary>
                                EnumObservableProperty<ISlideCount.Types.SlideCountSourceType> SlideCountSourceType_;
                            }
                        }
                    }
                }
            }
        }
    }
}
