// ----------------------------------------------------
//
// This file has been auto generated using Pro.EntitySourceGenerator.
// Changes to this file will be lost if the code is regenerated.
//
// ----------------------------------------------------

namespace Pro.EntityModels;

[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public interface IVideoInput : EntityFramework.IEntityObject<IVideoInput> {
    IUUID Uuid { get; set; }

    string UserDescription { get; set; }

    IMedia.Types.IVideoDevice VideoInputDevice { get; set; }

    IColor DisplayColor { get; set; }

    IURL ThumbnailPath { get; set; }

    Types.AudioDeviceType AudioType { get; set; }

    AlphaType AlphaType { get; set; }

    Types.IAltAudioSourceUnion AltAudioSource { get; }

    public interface Types {

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum AudioDeviceType {
            Default = 0,
            None = 1,
            Alternate = 2,
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IAltAudioSourceUnion : EntityFramework.IUnionField<IAltAudioSourceUnion.AltAudioSourceType> {

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum AltAudioSourceType {
                None = 0,
                AudioDevice = 6,
                VideoDevice = 7,
            }

            IDigitalAudio.Types.IDevice AudioDevice { get; set; }

            IMedia.Types.IVideoDevice VideoDevice { get; set; }

        }

    }

}
