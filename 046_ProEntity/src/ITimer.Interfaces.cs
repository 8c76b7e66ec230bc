using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ITimer : IEntity {
    Properties.IObservableProperty<Guid> Uuid { get; }
    Properties.IObservableProperty<string> Name { get; }
    public partial class Types {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
        internal sealed partial class Configuration : ITimer.Types.IConfiguration {
            Loro.LoroMap _map;
            System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            Properties.BoolObservableProperty AllowsOverrun_;
            Properties.UnionObservableProperty<ITimer.Types.IConfiguration.Types.ITimerType> TimerType_;

            public Loro.LoroMap LoroMap => _map;

            public Configuration(): this(new Loro.LoroMap()) {}

            public Configuration(Loro.LoroMap values) {
                _map = values;
                
                // Keys carry a numeric suffix and are the stored field names in the shared
                // document; renaming one makes existing documents read as unset for that field.
                AllowsOverrun_ = new Properties.BoolObservableProperty("allows_overrun__4", LoroMap);
                // The union property uses TimerTypeFactory to rebuild the variant from the "__tag"
                // entry and to create a Countdown when none is stored.
                TimerType_ = new Properties.UnionObservableProperty<ITimer.Types.IConfiguration.Types.ITimerType>("TimerType__union", LoroMap, new ITimer.Types.IConfiguration.Types.TimerTypeFactory());
                _linkedDisposables = [];
                // One stream that fires whenever any setting of this configuration changes; a new
                // property must be added here, in Dispose, in OnDiff and in both map update
                // methods, or its changes are silently missed.
                WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>(
                        AllowsOverrun_.WhenChangeHappens,
                        TimerType_.WhenChangeHappens 
                    );
            }

            /// <summary>
            /// Properties are disposed before the map they read from; linked disposables registered
            /// by callers are released last.
            /// </summary>
            public void Dispose() {
                AllowsOverrun_.Dispose(); 
                TimerType_.Dispose(); 
                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff is offered to each property; each one is expected to ignore paths that
            /// are not its own.
            /// </summary>
            public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                AllowsOverrun_.OnDiff(path, diff); 
                TimerType_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(System.IDisposable disposable) {
                _linkedDisposables.Add(disposable);
            }

            public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Properties.IObservableProperty<bool> AllowsOverrun => AllowsOverrun_;
            public Properties.IComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerType> TimerType => TimerType_;
        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
        internal sealed partial class Format : ITimer.Types.IFormat {
            Loro.LoroMap _map;
            System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style> Hour_;
            Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style> Minute_;
            Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style> Second_;
            Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style> Millisecond_;
            Properties.BoolObservableProperty IsWallClockTime_;
            Properties.BoolObservableProperty Is24HourTime_;
            Properties.BoolObservableProperty ShowMillisecondsUnderMinuteOnly_;

            public Loro.LoroMap LoroMap => _map;

            public Format(): this(new Loro.LoroMap()) {}

            public Format(Loro.LoroMap values) {
                _map = values;
                
                // Keys carry a numeric suffix and are the stored field names in the shared
                // document; renaming one makes existing documents read as unset for that field.
                Hour_ = new Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("hour__1", LoroMap);
                Minute_ = new Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("minute__2", LoroMap);
                Second_ = new Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("second__3", LoroMap);
                Millisecond_ = new Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("millisecond__4", LoroMap);
                IsWallClockTime_ = new Properties.BoolObservableProperty("is_wall_clock_time__5", LoroMap);
                Is24HourTime_ = new Properties.BoolObservableProperty("is_24_hour_time__6", LoroMap);
                ShowMillisecondsUnderMinuteOnly_ = new Properties.BoolObservableProperty("show_milliseconds_under_minute_only__7", LoroMap);
                _linkedDisposables = [];
                // One stream for any format change; a new property must also be added here, in
                // Dispose, in OnDiff and in both map update methods.
                WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>(
                        Hour_.WhenChangeHappens,
                        Minute_.WhenChangeHappens,
                        Second_.WhenChangeHappens,
                        Millisecond_.WhenChangeHappens,
                        IsWallClockTime_.WhenChangeHappens,
                        Is24HourTime_.WhenChangeHappens,
                        ShowMillisecondsUnderMinuteOnly_.WhenChangeHappens 
                    );
            }

            public void Dispose() {
                Hour_.Dispose(); 
                Minute_.Dispose(); 
                Second_.Dispose(); 
                Millisecond_.Dispose(); 
                IsWallClockTime_.Dispose(); 
                Is24HourTime_.Dispose(); 
                ShowMillisecondsUnderMinuteOnly_.Dispose(); 
                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff is offered to each property; each one is expected to ignore paths that
            /// are not its own.
            /// </summary>
            public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                Hour_.OnDiff(path, diff); 
                Minute_.OnDiff(path, diff); 
                Second_.OnDiff(path, diff); 
                Millisecond_.OnDiff(path, diff); 
                IsWallClockTime_.OnDiff(path, diff); 
                Is24HourTime_.OnDiff(path, diff); 
                ShowMillisecondsUnderMinuteOnly_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(System.IDisposable disposable) {
                _linkedDisposables.Add(disposable);
            }

            public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Properties.IObservableProperty<ITimer.Types.IFormat.Types.Style> Hour => Hour_;
            public Properties.IObservableProperty<ITimer.Types.IFormat.Types.Style> Minute => Minute_;
            public Properties.IObservableProperty<ITimer.Types.IFormat.Types.Style> Second => Second_;
            public Properties.IObservableProperty<ITimer.Types.IFormat.Types.Style> Millisecond => Millisecond_;
            public Properties.IObservableProperty<bool> IsWallClockTime => IsWallClockTime_;
            public Properties.IObservableProperty<bool> Is24HourTime => Is24HourTime_;
            public Properties.IObservableProperty<bool> ShowMillisecondsUnderMinuteOnly => ShowMillisecondsUnderMinuteOnly_;
        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
        internal sealed partial class Configuration : ITimer.Types.IConfiguration, IInternalEntity {
            /// <summary>
            /// The new map is stored first so every property is rebound to the same map this entity
            /// now exposes through LoroMap.
            /// </summary>
            public void UpdateMap(Loro.LoroMap value) {
                _map = value;
    
                AllowsOverrun_.UpdateMap(_map); 
                TimerType_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but through each property's
            /// UpdateMapOnInternalMapUpdate path, used when the map is replaced from inside the
            /// document.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                _map = value;
    
                AllowsOverrun_.UpdateMapOnInternalMapUpdate(_map); 
                TimerType_.UpdateMapOnInternalMapUpdate(_map);
            }
        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
        internal sealed partial class Format : ITimer.Types.IFormat, IInternalEntity {
            /// <summary>
            /// The new map is stored first so every property is rebound to the same map this entity
            /// now exposes through LoroMap.
            /// </summary>
            public void UpdateMap(Loro.LoroMap value) {
                _map = value;
    
                Hour_.UpdateMap(_map); 
                Minute_.UpdateMap(_map); 
                Second_.UpdateMap(_map); 
                Millisecond_.UpdateMap(_map); 
                IsWallClockTime_.UpdateMap(_map); 
                Is24HourTime_.UpdateMap(_map); 
                ShowMillisecondsUnderMinuteOnly_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but through each property's
            /// UpdateMapOnInternalMapUpdate path.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                _map = value;
    
                Hour_.UpdateMapOnInternalMapUpdate(_map); 
                Minute_.UpdateMapOnInternalMapUpdate(_map); 
                Second_.UpdateMapOnInternalMapUpdate(_map); 
                Millisecond_.UpdateMapOnInternalMapUpdate(_map); 
                IsWallClockTime_.UpdateMapOnInternalMapUpdate(_map); 
                Is24HourTime_.UpdateMapOnInternalMapUpdate(_map); 
                ShowMillisecondsUnderMinuteOnly_.UpdateMapOnInternalMapUpdate(_map);
            }
        }
#endif

        public partial interface IConfiguration : IEntity {
            Properties.IObservableProperty<bool> AllowsOverrun { get; }
            Properties.IComplexObservableProperty<Types.ITimerType> TimerType { get; }
            public partial class Types {
                public partial interface ITimerTypeCountdownToTime : IEntity {
                    Properties.IObservableProperty<double> TimeOfDay { get; }
                    Properties.IObservableProperty<Types.TimePeriod> Period { get; }
                    public partial class Types {
                        public enum TimePeriod {
                            Am,
                            Pm,
                            /// <summary>
                            /// Third period value for times already given on a 24 hour clock.
                            /// </summary>
                            _24 // Can't have an enum member starting with a number
                        }
                    }
                }
                public partial interface ITimerType : IEntity {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                    /// <summary>
                    /// Wrapper variant of the union: its map holds the "__tag" entry plus one
                    /// nested entity under the same key.
                    /// </summary>
                    internal class Countdown : ITimer.Types.IConfiguration.Types.ITimerType.ICountdown {
                        Loro.LoroMap _map;
                        readonly Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown> _Countdown_;

                        public Loro.LoroMap LoroMap => _map;

                        public void UpdateMap(Loro.LoroMap value) {
                            _map = value;
                            _Countdown_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                            _map = value;
                            _Countdown_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static Loro.LoroMap InitializeMap() {
                            var result = new Loro.LoroMap();

                            // The tag value equals the key of the nested property below;
                            // TimerTypeFactory reads this tag to choose Countdown when the map is
                            // loaded again.
                            result.Insert("__tag", "countdown__1".ToLoroValueLike());

                            return result;
                        }

                        public Countdown(): this(InitializeMap()) {}

                        public Countdown(Loro.LoroMap values) {
                            _map = values;
                            
// The nested entity is stored under the same key as the tag value.
_Countdown_ = new Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>("countdown__1", LoroMap, new EntityFactory());
                        }

                        /// <summary>
                        /// The nested property is disposed before the map it lives in.
                        /// </summary>
                        public void Dispose() {
                            _Countdown_.Dispose();
                            
                            
                            LoroMap.Dispose();
                        }

                        public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                            _Countdown_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(System.IDisposable disposable) {
                            // Linked disposables are not kept here but forwarded to the current
                            // inner value, so they are disposed with that value; if Set replaces
                            // the value later, earlier registrations stay with the old one.
                            _Countdown_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _Countdown_.WhenChangeHappens;

                        public System.IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown> WhenValueChanges => _Countdown_.WhenValueChanges;
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdown Value => _Countdown_.Value;

                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeCountdown value) {
                            _Countdown_.Set(value);
                        }
                    }
                    internal class CountdownToTime : ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime {
                        Loro.LoroMap _map;
                        readonly Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime> _CountdownToTime_;

                        public Loro.LoroMap LoroMap => _map;

                        public void UpdateMap(Loro.LoroMap value) {
                            _map = value;
                            _CountdownToTime_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                            _map = value;
                            _CountdownToTime_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static Loro.LoroMap InitializeMap() {
                            var result = new Loro.LoroMap();

                            // The tag value equals the key of the nested property below;
                            // TimerTypeFactory reads this tag to choose CountdownToTime when the
                            // map is loaded again.
                            result.Insert("__tag", "countdown_to_time__2".ToLoroValueLike());

                            return result;
                        }

                        public CountdownToTime(): this(InitializeMap()) {}

                        public CountdownToTime(Loro.LoroMap values) {
                            _map = values;
                            
_CountdownToTime_ = new Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>("countdown_to_time__2", LoroMap, new EntityFactory());
                        }

                        public void Dispose() {
                            _CountdownToTime_.Dispose();
                            
                            
                            LoroMap.Dispose();
                        }

                        public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                            _CountdownToTime_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(System.IDisposable disposable) {
                            // Linked disposables go to the current inner value and are disposed
                            // with it, not with this wrapper.
                            _CountdownToTime_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _CountdownToTime_.WhenChangeHappens;

                        public System.IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime> WhenValueChanges => _CountdownToTime_.WhenValueChanges;
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime Value => _CountdownToTime_.Value;

                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime value) {
                            _CountdownToTime_.Set(value);
                        }
                    }
                    internal class ElapsedTime : ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime {
                        Loro.LoroMap _map;
                        readonly Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime> _ElapsedTime_;

                        public Loro.LoroMap LoroMap => _map;

                        public void UpdateMap(Loro.LoroMap value) {
                            _map = value;
                            _ElapsedTime_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                            _map = value;
                            _ElapsedTime_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static Loro.LoroMap InitializeMap() {
                            var result = new Loro.LoroMap();

                            // The tag value equals the key of the nested property below;
                            // TimerTypeFactory reads this tag to choose ElapsedTime when the map
                            // is loaded again.
                            result.Insert("__tag", "elapsed_time__3".ToLoroValueLike());

                            return result;
                        }

                        public ElapsedTime(): this(InitializeMap()) {}

                        public ElapsedTime(Loro.LoroMap values) {
                            _map = values;
                            
_ElapsedTime_ = new Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>("elapsed_time__3", LoroMap, new EntityFactory());
                        }

                        public void Dispose() {
                            _ElapsedTime_.Dispose();
                            
                            
                            LoroMap.Dispose();
                        }

                        public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                            _ElapsedTime_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(System.IDisposable disposable) {
                            // Linked disposables go to the current inner value and are disposed
                            // with it, not with this wrapper.
                            _ElapsedTime_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _ElapsedTime_.WhenChangeHappens;

                        public System.IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime> WhenValueChanges => _ElapsedTime_.WhenValueChanges;
                        public ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime Value => _ElapsedTime_.Value;

                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime value) {
                            _ElapsedTime_.Set(value);
                        }
                    }
#endif
                }
                public interface ITimerTypeCountdown : IEntity {
                    Properties.IObservableProperty<double> Duration { get; }
                    
                }
                public interface ITimerTypeElapsedTime : IEntity {
                    Properties.IObservableProperty<double> StartTime { get; }
                    Properties.IObservableProperty<double> EndTime { get; }
                    /// <summary>
                    /// Read EndTime only together with this flag; the flag says whether an end time
                    /// is set.
                    /// </summary>
                    Properties.IObservableProperty<bool> HasEndTime { get; }
                    
                }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeCountdown : ITimer.Types.IConfiguration.Types.ITimerTypeCountdown {
                    Loro.LoroMap _map;
                    System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    Properties.DoubleObservableProperty Duration_;

                    public Loro.LoroMap LoroMap => _map;

                    public TimerTypeCountdown(): this(new Loro.LoroMap()) {}

                    public TimerTypeCountdown(Loro.LoroMap values) {
                        _map = values;
                        
// The stored key of the duration; changing it breaks reading existing documents.
Duration_ = new Properties.DoubleObservableProperty("duration__1", LoroMap);
                        _linkedDisposables = [];
                        // A single source is merged anyway so this entity exposes the same kind of
                        // change stream as the others.
                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>(
                            Duration_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// The property is disposed before its map; caller registrations are released
                    /// last.
                    /// </summary>
                    public void Dispose() {
                        Duration_.Dispose(); 
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                        Duration_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(System.IDisposable disposable) {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Properties.IObservableProperty<double> Duration => Duration_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeCountdownToTime : ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime {
                    Loro.LoroMap _map;
                    System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    Properties.DoubleObservableProperty TimeOfDay_;
                    Properties.EnumObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod> Period_;

                    public Loro.LoroMap LoroMap => _map;

                    public TimerTypeCountdownToTime(): this(new Loro.LoroMap()) {}

                    public TimerTypeCountdownToTime(Loro.LoroMap values) {
                        _map = values;
                        
// Keys carry a numeric suffix and are the stored field names; renaming one breaks reading existing
// documents.
TimeOfDay_ = new Properties.DoubleObservableProperty("time_of_day__1", LoroMap);
                        Period_ = new Properties.EnumObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod>("period__2", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>(
                                TimeOfDay_.WhenChangeHappens,
                                Period_.WhenChangeHappens 
                            );
                    }

                    /// <summary>
                    /// Properties are disposed before their map; caller registrations are released
                    /// last.
                    /// </summary>
                    public void Dispose() {
                        TimeOfDay_.Dispose(); 
                        Period_.Dispose(); 
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                        TimeOfDay_.OnDiff(path, diff); 
                        Period_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(System.IDisposable disposable) {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Properties.IObservableProperty<double> TimeOfDay => TimeOfDay_;
                    public Properties.IObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod> Period => Period_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeElapsedTime : ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime {
                    Loro.LoroMap _map;
                    System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    Properties.DoubleObservableProperty StartTime_;
                    Properties.DoubleObservableProperty EndTime_;
                    Properties.BoolObservableProperty HasEndTime_;

                    public Loro.LoroMap LoroMap => _map;

                    public TimerTypeElapsedTime(): this(new Loro.LoroMap()) {}

                    public TimerTypeElapsedTime(Loro.LoroMap values) {
                        _map = values;
                        
// Keys carry a numeric suffix and are the stored field names; renaming one breaks reading existing
// documents.
StartTime_ = new Properties.DoubleObservableProperty("start_time__1", LoroMap);
                        EndTime_ = new Properties.DoubleObservableProperty("end_time__2", LoroMap);
                        HasEndTime_ = new Properties.BoolObservableProperty("has_end_time__3", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>(
                                StartTime_.WhenChangeHappens,
                                EndTime_.WhenChangeHappens,
                                HasEndTime_.WhenChangeHappens 
                            );
                    }

                    /// <summary>
                    /// Properties are disposed before their map; caller registrations are released
                    /// last.
                    /// </summary>
                    public void Dispose() {
                        StartTime_.Dispose(); 
                        EndTime_.Dispose(); 
                        HasEndTime_.Dispose(); 
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                        StartTime_.OnDiff(path, diff); 
                        EndTime_.OnDiff(path, diff); 
                        HasEndTime_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(System.IDisposable disposable) {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Properties.IObservableProperty<double> StartTime => StartTime_;
                    public Properties.IObservableProperty<double> EndTime => EndTime_;
                    public Properties.IObservableProperty<bool> HasEndTime => HasEndTime_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeCountdown : IInternalEntity {
                    /// <summary>
                    /// Stores the new map, then rebinds the property to it so both refer to the
                    /// same map.
                    /// </summary>
                    public void UpdateMap(Loro.LoroMap value) {
                        _map = value;
        
Duration_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                        _map = value;
        
Duration_.UpdateMapOnInternalMapUpdate(_map);
                    }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeCountdownToTime : IInternalEntity {
                    /// <summary>
                    /// Stores the new map, then rebinds each property to it so all refer to the
                    /// same map.
                    /// </summary>
                    public void UpdateMap(Loro.LoroMap value) {
                        _map = value;
        
TimeOfDay_.UpdateMap(_map); 
                        Period_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                        _map = value;
        
TimeOfDay_.UpdateMapOnInternalMapUpdate(_map); 
                        Period_.UpdateMapOnInternalMapUpdate(_map);
                    }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal sealed partial class TimerTypeElapsedTime : IInternalEntity {
                    /// <summary>
                    /// Stores the new map, then rebinds each property to it so all refer to the
                    /// same map.
                    /// </summary>
                    public void UpdateMap(Loro.LoroMap value) {
                        _map = value;
        
StartTime_.UpdateMap(_map); 
                        EndTime_.UpdateMap(_map); 
                        HasEndTime_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                        _map = value;
        
StartTime_.UpdateMapOnInternalMapUpdate(_map); 
                        EndTime_.UpdateMapOnInternalMapUpdate(_map); 
                        HasEndTime_.UpdateMapOnInternalMapUpdate(_map);
                    }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimer.cs
                internal class TimerTypeFactory : Pro.Entity.Factory.IUnionValueFactory<ITimer.Types.IConfiguration.Types.ITimerType> {
                    public ITimer.Types.IConfiguration.Types.ITimerType CreateInstance(Pro.Loro.LoroMap map) {
                        // The tag stored under "__tag" picks the variant; these strings must match
                        // the ones written by each variant's InitializeMap and by CreateDefault,
                        // or a stored timer type will not be rebuilt.
                        switch (map.Get("__tag").ToStringValue()) {
                            case "countdown__1":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.Countdown(map);
                            case "countdown_to_time__2":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime(map);
                            case "elapsed_time__3":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime(map);
                            // An unknown or missing tag yields null rather than throwing, so
                            // callers of CreateInstance must handle a null timer type.
                            default: return null;
                        }
                    }

                    public string SelectionKey => "__tag";
                    public ITimer.Types.IConfiguration.Types.ITimerType CreateDefault(Pro.Loro.LoroMap map) {
                        // CreateDefault writes the tag into the supplied map before wrapping it,
                        // so the map is self-describing and a later CreateInstance on it returns a
                        // Countdown again.
                        map.Insert("__tag", "countdown__1".ToLoroValueLike());
                        return new ITimer.Types.IConfiguration.Types.ITimerType.Countdown(map);
                    }
                }
#endif
            }
        }

        public partial interface IFormat : IEntity {
            Properties.IObservableProperty<Types.Style> Hour { get; }
            Properties.IObservableProperty<Types.Style> Minute { get; }
            Properties.IObservableProperty<Types.Style> Second { get; }
            Properties.IObservableProperty<Types.Style> Millisecond { get; }
            Properties.IObservableProperty<bool> IsWallClockTime { get; }
            Properties.IObservableProperty<bool> Is24HourTime { get; }
            Properties.IObservableProperty<bool> ShowMillisecondsUnderMinuteOnly { get; }
            public partial class Types {
                /// <summary>
                /// Per-unit display style for hours, minutes, seconds and milliseconds; None is the
                /// first member.
                /// </summary>
                public enum Style {
                    None,
                    Short,
                    Long,
                    RemoveShort,
                    RemoveLong
                }
            }
        }
    }
}
