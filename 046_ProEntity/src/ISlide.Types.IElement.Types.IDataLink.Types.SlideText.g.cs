namespace Pro.Entity;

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
                        internal sealed partial class SlideText: System.IDisposable
                        {

                            public Pro.Loro.LoroMap LoroMap => _map;

                            public void UpdateMap(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SourceSlide_.UpdateMap(_map);
                                SourceOption_.UpdateMap(_map);
                                PreserveNotesFormat_.UpdateMap(_map);
                                NameToMatch_.UpdateMap(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SourceSlide_.UpdateMapOnInternalMapUpdate(_map);
                                SourceOption_.UpdateMapOnInternalMapUpdate(_map);
                                PreserveNotesFormat_.UpdateMapOnInternalMapUpdate(_map);
                                NameToMatch_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void WriteInto(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SourceSlide_.WriteInto(_map);
                                SourceOption_.WriteInto(_map);
                                PreserveNotesFormat_.WriteInto(_map);
                                NameToMatch_.WriteInto(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public SlideText(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                            {
                            }

                            public SlideText(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler,
                                Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                SourceSlide_ = new Properties.EnumObservableProperty<Types.SlideSourceType>("source_slide", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                SourceOption_ = new Properties.EnumObservableProperty<ISlideText.Types.TextSourceOption>("source_option", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                PreserveNotesFormat_ = new Properties.BoolObservableProperty("preserve_notes_format", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                NameToMatch_ = new Properties.StringObservableProperty("name_to_match", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                SourceSlide_.AttachChangeSink(this, "SourceSlide");
                                SourceOption_.AttachChangeSink(this, "SourceOption");
                                PreserveNotesFormat_.AttachChangeSink(this, "PreserveNotesFormat");
                                NameToMatch_.AttachChangeSink(this, "NameToMatch");
                            }

                            public void Connect(IParent parent)
                            {
                                SourceSlide_.Connect(parent);
                                SourceOption_.Connect(parent);
                                PreserveNotesFormat_.Connect(parent);
                                NameToMatch_.Connect(parent);
                            }
                        }
                    }
                }
            }
        }
    }
}
