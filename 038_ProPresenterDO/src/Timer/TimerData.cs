using System;
using System.Reactive.Disposables;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using IConfiguration = Pro.Entity.ITimer.Types.IConfiguration;

namespace ProPresenter.DO.Timer {

	/// <summary>
	/// A named timer of the timer collection: its ID and name, and the timer itself (Source),
	/// whose kind can be swapped.
	/// </summary>
	public class TimerData : NotifyPropertyChangedBase, IIdentifiable, ICloneable<TimerData>, Pro.DO.Triggering.ITriggerable {
		private string _name = string.Empty;
		private TimerBase _source;

		public TimerData(TimerBase source) {
			_source = source;
			_source.DataModified += OnDataModified;
		}

		private Guid _id = Guid.NewGuid();

		public Guid ID {
			get => _id;
			set => SetValue(nameof(ID), ref _id, value);
		}

		public string Name {
			get => _name;
			set => SetValue(nameof(Name), ref _name, value ?? string.Empty, (o, n) => {
				UndoStack?.Commit(UndoActionTypes.TimerName, this, nameof(Name), o, n);
				SourceNameChanged?.Invoke(this);
				OnDataModified();
			});
		}

		public TimerBase Source {
			get => _source;
			set => SetValue(nameof(Source), ref _source, value, (o, n) => {
				UndoStack?.Commit(UndoActionTypes.TimerType, this, nameof(Source), o, n);
				if (o != null)
					o.DataModified -= OnDataModified;
				if (n != null) {
					n.DataModified += OnDataModified;
					n.UndoStack = UndoStack;
				}
				SourceChanged?.Invoke(o, n);
				ActiveChanged?.Invoke(o, n);
				OnDataModified();
			});
		}

		public TimerType TimerType => Source.TimerType;

		/// <summary>Makes Source a timer of the given kind; a Source already of that kind stays.</summary>
		public void UpdateSource(TimerType timerType) {
			if (Source?.TimerType != timerType && TimerFactory.CreateTimerSource(timerType) is { } source)
				Source = source;
		}

		/// <summary>Takes the kind and the settings of a stored configuration; null changes nothing.</summary>
		public void UpdateSource(Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration? configuration) {
			if (configuration == null)
				return;
			if (configuration.TimerTypeCase != Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase.None
			    && TimerFactory.CreateTimerSource(configuration.TimerTypeCase) is { } source && source.TimerType != Source?.TimerType)
				Source = source;
			Source?.Deserialize(configuration);
		}

		private UndoStack? _undoStack;

		/// <summary>While null, changes are applied but not recorded for undo. The timer shares it.</summary>
		public UndoStack? UndoStack {
			get => _undoStack;
			set {
				_undoStack = value;
				if (Source != null)
					Source.UndoStack = value;
			}
		}

		/// <summary>Raised with this timer when its name changes.</summary>
		public event Action<TimerData>? SourceNameChanged;

		/// <summary>Raised with the old and the new timer when Source is replaced.</summary>
		public event Action<TimerBase?, TimerBase?>? SourceChanged;

		/// <summary>The running timer: settings and running state share one timer, so it is Source.</summary>
		public TimerBase? Active => Source;

		/// <summary>Raised with Source's old and new timer, as the running timer is replaced with it.</summary>
		public event Action<TimerBase?, TimerBase?>? ActiveChanged;

		public event Action? DataModified;

		private void OnDataModified() => DataModified?.Invoke();

		/// <summary>
		/// Binds this timer to its stored entry: ID and name, and the timer's configuration. A
		/// stored configuration of another kind replaces Source with a timer of that kind.
		/// </summary>
		public ObjectBinder<TimerData, IMergedTimer> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedTimer entity) {
			var sourceBinding = new SerialDisposable();
			return new ObjectBinder<TimerData, IMergedTimer>(this, entity)
				.Bind(
					l => l.WhenPropertyChanges(nameof(ID)),
					r => r.Uuid.WhenValueChanges,
					(l, r) => r.Uuid.Set(l.ID),
					(r, l) => l.ID = r.Uuid.Value,
					uiScheduler: scheduler.Scheduler)
				.Bind(
					l => l.WhenPropertyChanges(nameof(Name)),
					r => r.Name.WhenValueChanges,
					(l, r) => r.Name.Set(l.Name),
					(r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value ?? string.Empty, (o, n) => {
						l.SourceNameChanged?.Invoke(l);
						l.OnDataModified();
					}),
					uiScheduler: scheduler.Scheduler)
				.Bind(
					l => l.WhenPropertyChanges(nameof(Source)),
					r => r.Configuration.WhenAnyValueChanges,
					(l, r) => {
						var configuration = entityFactory.Create<IConfiguration>();
						var binder = l.Source.Bind(scheduler, entityFactory, configuration);
						binder.InitializeRightFromLeft();
						sourceBinding.Disposable = configuration.RegisterLinkedDisposable(binder);
						r.Configuration.Set(configuration);
					},
					(r, l) => {
						var configuration = r.Configuration.Value;
						if (configuration == null)
							return;
						TimerType? storedType = configuration.TimerType.Value switch {
							IConfiguration.Types.ITimerType.ICountdown => TimerType.Countdown,
							IConfiguration.Types.ITimerType.ICountdownToTime => TimerType.CountdownToTime,
							IConfiguration.Types.ITimerType.IElapsedTime => TimerType.ElapsedTime,
							_ => null
						};
						var source = storedType == l.Source.TimerType ? l.Source
							: storedType is { } type ? TimerFactory.CreateTimerSource(type) : null;
						if (source == null)
							return;
						sourceBinding.Disposable = null;
						l.SetValue(nameof(Source), ref l._source, source, (o, n) => {
							o.DataModified -= l.OnDataModified;
							n.DataModified += l.OnDataModified;
							n.UndoStack = l.UndoStack;
							l.SourceChanged?.Invoke(o, n);
							l.ActiveChanged?.Invoke(o, n);
							l.OnDataModified();
						});
						var binder = source.Bind(scheduler, entityFactory, configuration);
						binder.InitializeLeftFromRight();
						sourceBinding.Disposable = configuration.RegisterLinkedDisposable(binder);
					},
					uiScheduler: scheduler.Scheduler)
				.RegisterChildDisposable(sourceBinding);
		}

		/// <summary>A copy with the same ID, name and timer settings.</summary>
		public TimerData Clone() => new(Source.Clone()) { ID = ID, _name = Name };

		public Pro.SerializationInterop.RVProtoData.Timer Serialize() => new() {
			Uuid = ID.ToUUID(),
			Name = Name,
			Configuration = Source.Serialize()
		};
	}
}
