/*
 * Holds the whole output setup of a workspace: audience and stage screen arrangements, capture
 * settings, looks, masks, stage layouts and audio inputs, with an undo stack for edits. It
 * serializes to a workspace message and saves, and raises events when the configuration, the
 * workspace or the stage layout map changes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Pro.Common.Time;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Workspaces;
using Pro.DO.Audio;
using Pro.SerializationInterop;

namespace ProPresenter.DO.OutputConfiguration;

public interface IOutputConfiguration : INotifyPropertyChanged, IDocumentProvider
{
    // Configuration data
    AudienceScreenArrangementCollection AudienceArrangementScreens { get; }

    StageScreenArrangementCollection StageArrangementScreens { get; }

    UndoStack UndoStack { get; }

    bool CanAddMoreScreens { get; }

    IEnumerable< ScreenArrangementBase > ArrangementScreens { get; }

    ICaptureSettingsDocument CaptureSettings { get; }

    StageScreenLayoutMap StageScreenLayoutMap { get; }

    LiveAudienceLook LiveLook { get; }

    IAudienceLookCollection AudienceLooks { get; }

    IMaskCollection Masks { get; }

    TimeSlice AudioInputTransitionTime { get; set; }

    IAudioInputCollection AvailableAudioInputs { get; }

    IAudioSetup DigitalAudioSettings { get; }

    int WorkspaceGeneration { get; }

    event Action? ConfigurationChanged;

    event Action<WorkspaceChangedArgs>? WorkspaceChanged;

    event Action? StageScreenLayoutMapEdited;

	ProPresenterWorkspace Serialize ( );

	void Save ( );
	/// <summary>
	/// Activates a live look by id; the optional reported look carries its own generation beside
	/// the workspace generation passed in, and the bool tells whether activation took place.
	/// </summary>
	bool ActivateLiveLookFromCore ( Guid lookId, (ProAudienceLook Documented, ulong Generation)? reported, int workspaceGeneration );
}
