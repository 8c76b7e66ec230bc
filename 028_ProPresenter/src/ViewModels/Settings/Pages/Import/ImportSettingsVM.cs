/*
 * Exposes the import settings held in a DO.Settings.IImport to the settings page. Each property
 * reads and writes the import object directly, and layer and duration enums are converted between
 * their internal and stored forms on every get and set. The constructor links each view-model
 * property to the model property of the same name, then subscribes to the model's PropertyChanged
 * so model changes are raised again for the linked names. The two enabling flags are derived on
 * each read and are tied into those links. Fields gathers search entries for the page title and
 * for every section and setting title.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.ViewModels.Settings.Pages.Import;
using ProPresenter.ViewModels.Settings.Search;

using Pro.DO.Triggering;
using Pro.Common.Time;
using Pro.ssAPI;
using Pro.Common.Utility;
using Pro.Common.Components;
using Pro.UI.Themes;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Import;

public class ImportSettingsVM : LinkedNotifyPropertyChangedBase, IImportSettingsVM
{
	/// <summary>
	/// This is the only store: the view model keeps no copies, so every getter shows the model's
	/// current value.
	/// </summary>
	private readonly DO.Settings.IImport _import;

	public Guid ID { get; }

	public IEnumerable<ISettingsSearchPageField> Fields { get; }

	public ISettingsSearchPageField PageField { get; }

	public IEnumerable<ISettingsSearchPage> SubPages { get; }

	public ScaleBehavior ForegroundScaleBehavior
	{
		get => _import.ForegroundScaleBehavior;
		set => _import.ForegroundScaleBehavior = value;
	}

	public ScaleBehavior BackgroundScaleBehavior
	{
		get => _import.BackgroundScaleBehavior;
		set => _import.BackgroundScaleBehavior = value;
	}

	/// <summary>
	/// A stored layer that is neither Foreground nor Background reads as Foreground.
	/// </summary>
	public ImportLayerInternal ImageLayer
	{
		get => _import.ImageLayer.ToImportLayerInternal();
		set => _import.ImageLayer = value.ToImportLayer();
	}

	public ImportDurationTypeInternal ImportDurationType
	{
		get => _import.ImportDurationType.ToImportDurationTypeInternal();
		set
		{
			// The model is updated first. The reset below then goes through ImageNextBehavior's
			// own setter to the model.
			_import.ImportDurationType = value.ToImportDurationType();
			// None leaves no gap for a next behaviour, so it is forced to None; choosing
			// Time or Random leaves the previous value untouched.
			if (value == ImportDurationTypeInternal.None)
			{
				ImageNextBehavior = CompletionTargetType.None;
			}
		}
	}

	/// <summary>
	/// Reads back through ImportDurationType, so it reflects the converted model value. A stored
	/// value that is not None, Time or Random counts as None and disables the flag.
	/// </summary>
	public Boolean IsImageNextBehaviorEnabled => ImportDurationType != ImportDurationTypeInternal.None;

	public TimeSlice ImageDurationTime
	{
		get => _import.ImageDurationTime;
		set => _import.ImageDurationTime = value;
	}

	/// <summary>
	/// Neither RandomMinTime nor RandomMaxTime compares itself with the other here, so any pair of
	/// values is passed to the model unchanged.
	/// </summary>
	public Int32 RandomMinTime
	{
		get => _import.RandomMinTime;
		set => _import.RandomMinTime = value;
	}

	public Int32 RandomMaxTime
	{
		get => _import.RandomMaxTime;
		set => _import.RandomMaxTime = value;
	}

	public CompletionTargetType ImageNextBehavior
	{
		get => _import.ImageNextBehavior;
		set => _import.ImageNextBehavior = value;
	}

	/// <summary>
	/// Uses the same conversion as ImageLayer, so an unknown stored value also reads as Foreground.
	/// </summary>
	public ImportLayerInternal VideoLayer
	{
		get => _import.VideoLayer.ToImportLayerInternal();
		set => _import.VideoLayer = value.ToImportLayer();
	}

	public PlaybackBehaviorType VideoPlaybackBehavior
	{
		get => _import.VideoPlaybackBehavior;
		set => _import.VideoPlaybackBehavior = value;
	}

	/// <summary>
	/// Only Stop makes end and next behaviour meaningful, so every other playback type
	/// disables them.
	/// </summary>
	public Boolean IsVideoEndAndNextBehaviorEnabled => VideoPlaybackBehavior == PlaybackBehaviorType.Stop;

	/// <summary>
	/// Unlike ImageNextBehavior, this setter and VideoNextBehavior's never reset their value.
	/// Whatever was stored stays when playback is set to anything other than Stop.
	/// </summary>
	public EndBehaviorType VideoEndBehavior
	{
		get => _import.VideoEndBehavior;
		set => _import.VideoEndBehavior = value;
	}

	public CompletionTargetType VideoNextBehavior
	{
		get => _import.VideoNextBehavior;
		set => _import.VideoNextBehavior = value;
	}

	public AudioBehaviorType AudioPlaybackBehavior
	{
		get => _import.AudioPlaybackBehavior;
		set => _import.AudioPlaybackBehavior = value;
	}

	public ISettingsItemVM? Parent => null;

	public String Name { get; }

	public Brush Background => SettingsListItemConstants.Green;

	public ImageSource? Icon => Icons.GetIcon(Icons.SettingsImport);

	public Boolean IsNavigable => true;

	public Boolean CanExit => true;

	/// <summary>
	/// The links are registered before the model subscription, so the first model change already
	/// finds its mappings.
	/// </summary>
	public ImportSettingsVM(DO.Settings.IImport import, ILocalization localization, ISettingsSearchFactory settingsSearchFactory)
	{
		ID = Guid.NewGuid();
		SubPages = Enumerable.Empty<ISettingsSearchPage>();
		_import = import;
		Name = localization.Get("SETTINGS_IMPORT_PAGE_title");

		LinkProperties(nameof(ForegroundScaleBehavior), nameof(_import.ForegroundScaleBehavior));
		LinkProperties(nameof(BackgroundScaleBehavior), nameof(_import.BackgroundScaleBehavior));
		LinkProperties(nameof(ImageLayer),              nameof(_import.ImageLayer));
		// Adding IsImageNextBehaviorEnabled to the array ties the derived flag's notification to
		// the duration type, since the flag has no backing property of its own.
		LinkProperties(nameof(ImportDurationType),      new[] { nameof(_import.ImportDurationType), nameof(IsImageNextBehaviorEnabled) });
		LinkProperties(nameof(ImageDurationTime),       nameof(_import.ImageDurationTime));
		LinkProperties(nameof(RandomMinTime),           nameof(_import.RandomMinTime));
		LinkProperties(nameof(RandomMaxTime),           nameof(_import.RandomMaxTime));
		LinkProperties(nameof(ImageNextBehavior),       nameof(_import.ImageNextBehavior));
		LinkProperties(nameof(VideoLayer),              nameof(_import.VideoLayer));
		// This works the same way as the ImportDurationType link, for the video end and next flag.
		LinkProperties(nameof(VideoPlaybackBehavior),   new[] { nameof(_import.VideoPlaybackBehavior), nameof(IsVideoEndAndNextBehaviorEnabled) });
		LinkProperties(nameof(VideoEndBehavior),        nameof(_import.VideoEndBehavior));
		LinkProperties(nameof(VideoNextBehavior),       nameof(_import.VideoNextBehavior));
		LinkProperties(nameof(AudioPlaybackBehavior),   nameof(_import.AudioPlaybackBehavior));

		((INotifyPropertyChanged)_import).PropertyChanged += RaiseLinkedValues;

		// PageField must exist before Fields, because the first GetFields call takes it.
		PageField = settingsSearchFactory.CreatePageField(Name, this);
		// Only the page-title entry passes false and PageField; each section and setting passes
		// true and null. The GetFields calls run now, while Concat keeps their order when Fields
		// is enumerated.
		Fields = Enumerable.Empty<ISettingsSearchPageField>()
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_PAGE_title",                  this, false, PageField))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_SCALING_SECTION_title",       this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_SCALING_FOREGROUND_title",    this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_SCALING_BACKGROUND_title",    this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_IMAGE_SECTION_title",         this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_IMAGE_BEHAVIOR_title",        this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_IMAGE_DURATION_title",        this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title",   this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_VIDEO_SECTION_title",         this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title", this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title",     this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title",    this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_AUDIO_SECTION_title",          this, true, null))
									.Concat(settingsSearchFactory.GetFields("SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title", this, true, null));
	}

	public void PromptUnableToExit()
	{
	}
}
