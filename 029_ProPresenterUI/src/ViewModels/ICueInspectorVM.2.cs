/*
 * Declares the cue inspector view-model: a collection of inspected media cue view-models with one
 * of them active, a tab index, and nullable sub-view-models for info, properties, effects, audio,
 * markers, media control, overlay and preview. Its commands inspect cues, switch the active cue,
 * load and unload an output render view, close the inspector and relink media.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Media;
using ProPresenter.UI.CueInspector;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels.Thumbnails;
using ProPresenter.UI.ViewModels.Preview;

namespace ProPresenter.UI.ViewModels;

public interface ICueInspectorVM : INotifyPropertyChanged
{
	#region - Properties -

	ssAPIOutput? OutputController { get; }

	IInspectedMediaCueVM? ActiveMediaCue { get; set; }

	ObservableCollection<IInspectedMediaCueVM> Items { get; }

	bool IsMediaFileValid { get; }

	/// <summary>
	/// A plain int. The interface sets no range, so each implementation decides which tab values
	/// are valid.
	/// </summary>
	int ActiveTab { get; set; }

	#endregion

	#region - ViewModel Properties -

	IInfoVM? InfoVM { get; }

	IPropertiesVM? PropertiesVM { get; }

	IEffectsVM? EffectsVM { get; }

	IAudioVM? AudioVM { get; }

	IPlaybackMarkersVM? PlaybackMarkersVM { get; }

	ICIMediaControlVM? CIMediaControlVM { get; }

	IMediaOverlayVM? OverlayVM { get; }

	IOutputPreviewVM? PreviewVM { get; }

	#endregion

	#region - Commands -

	ICommand<InspectorParameter> InspectCuesCommand { get; }
	ICommand<IInspectedMediaCueVM> ChangeActiveMediaCueCommand { get; }
	/// <summary>
	/// Loading and unloading take separate parameter types, one for creating the render view and
	/// one for destroying it.
	/// </summary>
	ICommand<CreateRenderViewParameters> LoadCIOutputCommand { get; }
	ICommand<DestroyRenderViewParameters> UnloadCIOutputCommand { get; }
	ICommand CloseCICommand { get; }
	ICommand RelinkMediaCommand { get; }

	#endregion
}
