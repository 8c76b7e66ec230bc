using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO.Configuration;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Collections.Response;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.OutputConfiguration;
using ProCore.Interop.Shared;
using Pro.DO.Triggering;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;

namespace ProPresenter.DO.Looks
{
	/// <summary>
	/// A setting that can be applied to mulitple outputs and configurations, such as Video Outputs and Screens.
	/// </summary>
	public class AudienceLook : NotifyPropertyChangedBase, ICloneable<AudienceLook>, IIdentifiable, ITriggerable
	{
		/// <summary>
		/// The minimum transition duration in seconds.
		/// </summary>
		public static readonly TimeSlice MinimumTransitionDuration = TimeSlice.Zero;

		/// <summary>
		/// The maximum transition duration in seconds.
		/// </summary>
		public static readonly TimeSlice MaximumTransitionDuration = TimeSlice.FromSeconds(5);

		/// <summary>
		/// The default transition duration in seconds.
		/// </summary>
		public static readonly TimeSlice DefaultTransitionDuration = TimeSlice.FromSeconds(1);

		private readonly AudienceScreenArrangementCollection _audienceScreens;

		/// <summary>
		/// A fresh ID for each instance; Clone therefore yields a look with a new ID, and only
		/// LoadDefaults reassigns it afterwards.
		/// </summary>
		private Guid _id = Guid.NewGuid();
		private string _name;
		private TimeSlice _transitionDuration = DefaultTransitionDuration;


		/// <summary>
		/// Gets the identifier of the audience look.
		/// </summary>
		public Guid ID => _id;

		/// <summary>
		/// Gets or sets the name of the audience look.
		/// </summary>
		public string Name
		{
			get => _name;
			set => SetValue(nameof(Name), ref _name, value, OnDataModified);
		}

		/// <summary>
		/// Gets the individual screen looks that make up this audience look.
		/// </summary>
		public ScreenLookCollection ScreenLooks { get; }

		/// <summary>
		/// Gets or sets the duration of this look when it's transitioned to.
		/// </summary>
		public TimeSlice TransitionDuration
		{
			get => _transitionDuration;
			// Values are rounded and clamped before the change check, so 7.26 s is stored as 5 s
			// and 0.34 s as 0.3 s.
			set => SetValue(nameof(TransitionDuration), ref _transitionDuration, SanitizeTransitionDuration(value), OnDataModified);
		}

		/// <summary>
		/// Notifies listeners of a change in this look's data.
		/// </summary>
		public event Action DataModified;


		/// <summary>
		/// Creates a new <see cref="AudienceLook"/> instance with the provided name and audience screens.
		/// </summary>
		public AudienceLook(string name, AudienceScreenArrangementCollection audienceScreens)
			: this(audienceScreens)
		{
			// The field is written directly so that construction raises no DataModified.
			_name = name;
			CreateScreenLooks();
		}


		/// <summary>
		/// Creates a new <see cref="AudienceLook"/> instance with no name.
		/// </summary>
		internal AudienceLook(AudienceScreenArrangementCollection audienceScreens)
		{
			_name = string.Empty;
			_audienceScreens = audienceScreens;

			ScreenLooks = new ScreenLookCollection();
			// Edits inside any screen look are raised as this look's DataModified.
			ScreenLooks.DataModified += OnDataModified;
		}


		/// <summary>
		/// Updates this audience look to match the values of the provided audience look.
		/// </summary>
		public void Update(AudienceLook other)
		{
			if (other == null)
				return;

			Name = other.Name;
			// Copying through the setter runs it through the sanitizer again and raises change
			// events.
			TransitionDuration = other.TransitionDuration;
			ScreenLooks.Update(other.ScreenLooks);
		}


		/// <summary>
		/// Adds missing screen looks for screens in the provided audience screens.
		/// </summary>
		private void CreateScreenLooks()
		{
			// One screen look is created per arrangement ID; the internal constructor skips this
			// and leaves ScreenLooks empty.
			_audienceScreens.Select(x => x.ID).ForEach(ScreenLooks.AddScreenLook);
		}


		/// <summary>
		/// Fills in and removes screen looks to ensure the audience look has an entry for each and every screen.
		/// </summary>
		public void ReconcileScreenLooks()
		{
			// A look is stale when its screen is not among the current arrangements; looks with no
			// ScreenId count as stale here.
			ReconcileScreenLooks(look => _audienceScreens.All(a => a.ID != look.ScreenId));
		}


		/// <summary>
		/// Ensure the audience look does not contain any references to the provided removed screen IDs.
		/// </summary>
		public void ReconcileScreenLooks(IReadOnlySet<Guid> removedScreenIds)
		{
			// Only looks that name one of the removed screens are dropped; looks with a null
			// ScreenId are kept.
			ReconcileScreenLooks(look => look.ScreenId is { } screenId && removedScreenIds.Contains(screenId));
		}


		private void ReconcileScreenLooks(Func<ScreenLook, bool> isStale)
		{
			// ToList takes a snapshot so the collection is not changed while it is being
			// enumerated.
			ScreenLooks.Where(isStale).ToList().ForEach(ScreenLooks.RemoveScreenLook);

			// After removal, every arrangement without a matching look gets one, so each screen
			// ends with an entry.
			foreach (var arrangement in _audienceScreens.Where(a => ScreenLooks.All(l => l.ScreenId != a.ID)).ToList())
				ScreenLooks.AddScreenLook(arrangement.ID);
		}


		private void OnDataModified()
		{
			DataModified?.Invoke();
		}


		/// <summary>
		/// Serializes the data of this <see cref="AudienceLook"/> instance.
		/// </summary>
		/// <remarks>Intended for internal use only.</remarks>
		/// <returns>Data of the model instance.</returns>
		public ProAudienceLook Serialize()
		{
			var proScreenLook = new ProAudienceLook
			{
				Uuid             = ID.ToUUID(),
				Name             = Name,
				TransitionDuration = TransitionDuration.TotalSeconds,
			};

			proScreenLook.ScreenLooks.AddRange(ScreenLooks.Select(s => s.Serialize()));

			return proScreenLook;
		}


		/// <summary>
		/// Create a clone of this audience look.
		/// </summary>
		public AudienceLook Clone()
		{
			var clone = new AudienceLook(_name, _audienceScreens)
			{
				TransitionDuration = TransitionDuration,
			};

			clone.ScreenLooks.Update(ScreenLooks);

			return clone;
		}


		/// <summary>
		/// Rounds the transition duration to the nearest tenth, and sanitizes it to between the <see cref="MinimumTransitionDuration"/> and <see cref="MaximumTransitionDuration"/> constants.
		/// </summary>
		private static TimeSlice SanitizeTransitionDuration(TimeSlice value)
		{
			// Rounding happens before the clamp, so 4.96 s rounds to 5.0 s and stays within the
			// maximum.
			return MathHelper.Clamp(TimeSlice.FromSeconds(Math.Round(value.TotalSeconds, 1)), MinimumTransitionDuration, MaximumTransitionDuration);
		}


		/// <summary>
		/// Resets all values to their default.
		/// </summary>
		/// <remarks>For use by doc providers only!</remarks>
		internal void LoadDefaults(string name)
		{
			// A new ID is issued, so a reset look is treated as a different look from before.
			_id      = Guid.NewGuid();
			Name     = name;
			TransitionDuration = DefaultTransitionDuration;
		}
	}
}
