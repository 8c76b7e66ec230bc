/*
 * A single shared store, saved in ImportPreferences.proPref under the preferences folder, holds
 * the default settings applied to newly imported media cues: scale behavior, target layer, image
 * duration, random time bounds and playback, end and next behaviors. Each property reads from the
 * base store with a built-in default. Setters write the value and raise a change for that
 * property. The two scale behaviors are an exception: they are written under a key with a "_new"
 * suffix and fall back to the plain key when read. ApplyImportSettings hands the whole store to
 * MediaHelper to apply to a cue.
 */
using System;
using System.IO;
using Pro.Common.DataStore;
using Pro.Common;
using Pro.Common.Time;
using Pro.ssAPI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Preferences
{
	public class Import : StoreBase, IImport, global::ProPresenter.DO.Settings.IImport
	{
		private const string SettingsFile = "ImportPreferences.proPref";

		/// <summary>
		/// Settings always returns this one instance, created when the type is first used; the
		/// public constructor can still build other instances over the same file.
		/// </summary>
		private static Import _settings = new Import();

		public static Import Settings => _settings;

		public ScaleBehavior BackgroundScaleBehavior
		{
			get => ReadScaleBehavior("BackgroundScaleBehavior");
			set { SetScaleBehavior("BackgroundScaleBehavior", value); }
		}

		public ScaleBehavior ForegroundScaleBehavior
		{
			get => ReadScaleBehavior("ForegroundScaleBehavior");
			set { SetScaleBehavior("ForegroundScaleBehavior", value); }
		}

		private ScaleBehavior ReadScaleBehavior(string name)
		{
			// The plain key is read only as the fallback for the "_new" key, because the setter
			// writes only "_new"; a value under the plain key is used only while "_new" is absent.
			int sb = base.GetValue<int>(name, (int)ScaleBehavior.ScaleToFit);
			int sbn = base.GetValue<int>(name + "_new", sb);
			// Undefined values and CustomFit read back as ScaleToFit, so callers always get a
			// supported behavior.
			return (Enum.IsDefined(typeof(ScaleBehavior), sbn) && sbn != (int)ScaleBehavior.CustomFit) ? (ScaleBehavior)sbn : ScaleBehavior.ScaleToFit;
		}

		private void SetScaleBehavior(string name, ScaleBehavior value)
		{
			// CustomFit is never stored; the call is ignored and no change is raised.
			if (value == ScaleBehavior.CustomFit) return;
			// The plain-name key is never overwritten, so once "_new" exists the plain key no
			// longer affects reads.
			base.SetValue<int>(name + "_new", (int)value);
			// The change is raised with the property's own name, which is also the base of the
			// storage key.
			OnPropertyChanged(name);
		}

		public ImportLayer ImageLayer
		{
			get => base.GetValue("ImageLayer", ImportLayer.Background);
			set
			{
				base.SetValue("ImageLayer", value);
				OnPropertyChanged(nameof(ImageLayer));
			}
		}

		public global::ProPresenter.DO.Settings.ImportDurationType ImportDurationType
		{
			get => base.GetValue("ImportDurationType", global::ProPresenter.DO.Settings.ImportDurationType.None);
			set
			{
				base.SetValue("ImportDurationType", value);
				OnPropertyChanged(nameof(ImportDurationType));
			}
		}

		public TimeSlice ImageDurationTime
		{
			// With nothing stored, images default to a one-second duration.
			get => base.GetValue("ImageDurationTime", Pro.Common.Time.TimeSlice.FromSeconds(1));
			set
			{
				base.SetValue("ImageDurationTime", value);
				OnPropertyChanged(nameof(ImageDurationTime));
			}
		}

		/// <summary>
		/// The minimum and maximum both default to 1, and neither setter checks that the minimum
		/// stays at or below the maximum.
		/// </summary>
		public int RandomMinTime
		{
			get => base.GetValue("RandomMinTime", 1);
			set
			{
				base.SetValue("RandomMinTime", value);
				OnPropertyChanged(nameof(RandomMinTime));
			}
		}

		public int RandomMaxTime
		{
			get => base.GetValue("RandomMaxTime", 1);
			set
			{
				base.SetValue("RandomMaxTime", value);
				OnPropertyChanged(nameof(RandomMaxTime));
			}
		}

		public CompletionTargetType ImageNextBehavior
		{
			get => base.GetValue("ImageNextBehavior", CompletionTargetType.None);
			set
			{
				base.SetValue("ImageNextBehavior", value);
				OnPropertyChanged(nameof(ImageNextBehavior));
			}
		}

		public ImportLayer VideoLayer
		{
			get => base.GetValue("VideoLayer", ImportLayer.Background);
			set
			{
				base.SetValue("VideoLayer", value);
				OnPropertyChanged(nameof(VideoLayer));
			}
		}

		public PlaybackBehaviorType VideoPlaybackBehavior
		{
			get => base.GetValue("VideoPlaybackBehavior", PlaybackBehaviorType.Loop);
			set
			{
				base.SetValue("VideoPlaybackBehavior", value);
				OnPropertyChanged(nameof(VideoPlaybackBehavior));
			}
		}

		public EndBehaviorType VideoEndBehavior
		{
			get => base.GetValue("VideoEndBehavior", EndBehaviorType.HoldLastFrame);
			set
			{
				base.SetValue("VideoEndBehavior", value);
				OnPropertyChanged(nameof(VideoEndBehavior));
			}
		}

		public CompletionTargetType VideoNextBehavior
		{
			get => base.GetValue("VideoNextBehavior", CompletionTargetType.None);
			set
			{
				base.SetValue("VideoNextBehavior", value);
				OnPropertyChanged(nameof(VideoNextBehavior));
			}
		}

		public AudioBehaviorType AudioPlaybackBehavior
		{
			get => base.GetValue("AudioPlaybackBehavior", AudioBehaviorType.Next);
			set
			{
				base.SetValue("AudioPlaybackBehavior", value);
				OnPropertyChanged(nameof(AudioPlaybackBehavior));
			}
		}

		/// <summary>
		/// The storage path is the preferences folder joined with SettingsFile.
		/// </summary>
		public Import() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
			// Every enum type used by a property, including ScaleBehavior even though it is stored
			// as an int, is registered before any property is read or written.
			RegisterEnumType<ScaleBehavior>();
			RegisterEnumType<ImportLayer>();
			RegisterEnumType<CompletionTargetType>();
			RegisterEnumType<EndBehaviorType>();
			RegisterEnumType<PlaybackBehaviorType>();
			RegisterEnumType<global::ProPresenter.DO.Settings.ImportDurationType>();
			RegisterEnumType<AudioBehaviorType>();
		}

		/// <summary>
		/// Only this store is passed along, so the current values of all the properties above are
		/// what get applied to the cue.
		/// </summary>
		public void ApplyImportSettings(MediaCue mediaCue)
		{
			MediaHelper.ApplyImportSettings(mediaCue, this);
		}
	}
}
