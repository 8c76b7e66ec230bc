using System;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// An audio file on a slide: it plays with the slide and draws nothing. Saved as an
    /// "RVAudioElement" with the file in "source".
    /// </summary>
    [DataContract]
    public class RVAudio : RVDisplayElement
    {
        public RVAudio()
        {
        }

        public RVAudio(string filePath)
        {
            FilePath = filePath;
        }

        public override string FriendlyTypeName
        {
            get { return "Audio Element"; }
        }

        public override RVDisplayElementType Type
        {
            get { return RVDisplayElementType.Audio; }
        }

        /// <summary>
        /// The file name with its extension, without the folders.
        /// </summary>
        public string FileName
        {
            get { return string.IsNullOrEmpty(FilePath) ? string.Empty : System.IO.Path.GetFileName(FilePath); }
        }

        public override void Save()
        {
        }

        public override string GetXElementName()
        {
            return "RVAudioElement";
        }

        public override object Clone()
        {
            RVAudio clone = RVPro6Serializer<RVAudio>.CloneProObject(this);
            clone.ID = Guid.NewGuid();
            return clone;
        }
    }
}
