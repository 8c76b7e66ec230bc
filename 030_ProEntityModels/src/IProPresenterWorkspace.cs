using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IProPresenterWorkspace : IDocumentObject, INotifyPropertyChanged
	{
		ICollectionField<IProPresenterScreen> ProScreens { get; }
		ICollectionField<IProAudienceLook> AudienceLooks { get; }
		IProAudienceLook LiveAudienceLook { get; set; }
		ICollectionField<IProMask> Masks { get; }
		ICollectionField<IVideoInput> Videoinputs { get; }
		ICollectionField<IStage.Types.IScreenAssignment> StageLayoutMappings { get; }
		IAudio.Types.ISettingsDocument AudioSettings { get; set; }
		string SelectedLibraryName { get; set; }
		IRecording.Types.ISettingsDocument RecordSettings { get; set; }
		IDigitalAudio.Types.ISetup DigitalAudioSetup { get; set; }
		ICollectionField<IAudioInput> AudioInputs { get; }
		double AudioInputTransitionTime { get; set; }
	}
}
