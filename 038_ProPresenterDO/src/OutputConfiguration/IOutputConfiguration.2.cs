/*
 * The output setup as one observable document: audience and stage screen arrangements, capture
 * settings, stage layouts, looks, masks, audio inputs and digital audio, with an UndoStack for
 * reversible changes. ConfigurationChanged and WorkspaceChanged report changes, and Serialize
 * builds a ProPresenterWorkspace proto object.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.DO.Audio;

using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Workspaces;
using System;
namespace ProPresenter.DO.OutputConfiguration;

public interface IOutputConfiguration : INotifyPropertyChanged, IDocumentProvider {

	AudienceScreenArrangementCollection AudienceArrangementScreens { get; }

	StageScreenArrangementCollection StageArrangementScreens { get; }

	UndoStack UndoStack { get; }
	bool CanAddMoreScreens { get; }
	/// <summary>
	/// Typed by the common base ScreenArrangementBase rather than either of the two specific
	/// collections above.
	/// </summary>
	IEnumerable<ScreenArrangementBase> ArrangementScreens { get; }
	ICaptureSettingsDocument CaptureSettings { get; }
	StageScreenLayoutMap StageScreenLayoutMap { get; }
	LiveAudienceLook LiveLook { get; }
	IAudienceLookCollection AudienceLooks { get; }
	IMaskCollection Masks { get; }
	/// <summary>
	/// The only settable member of this interface, holding the audio input transition time.
	/// </summary>
	TimeSlice AudioInputTransitionTime { get; set; }
	IAudioInputCollection AvailableAudioInputs { get; }
	IAudioSetup DigitalAudioSettings { get; }

	event Action ConfigurationChanged;

	event Action<WorkspaceChangedArgs> WorkspaceChanged;

	ProPresenterWorkspace Serialize();
	void Save();
}
