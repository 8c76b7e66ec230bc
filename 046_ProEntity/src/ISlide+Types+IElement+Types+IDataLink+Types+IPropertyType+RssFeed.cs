using System.Reactive;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public partial interface IPropertyType {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideCountThroughPlaybackMarkerText.cs
                            internal partial class RssFeed : IRssFeed {
                                /// <summary>
                                /// Every member here forwards to _RssFeed_, so change notifications
                                /// and the current value always come from that one property.
                                /// </summary>
                                public IObservable<Unit> WhenChangeHappens => _RssFeed_.WhenChangeHappens;
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed> WhenValueChanges => _RssFeed_.WhenValueChanges;
                                /// <summary>
                                /// This reads the live value held by _RssFeed_, not a copy kept by
                                /// this class.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed Value => _RssFeed_.Value;
                                /// <summary>
                                /// Writes go through _RssFeed_.Set, so the shared map update and
                                /// any observers follow from that call.
                                /// </summary>
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed value) => _RssFeed_.Set(value);
                            }
#endif
                        }
                    }
                }
            }
        }
    }
}
