/*
 * Serializable description of a media browser location. Path, media type and the default flag are
 * data members, but MediaItems is not, so it is not serialized and comes back null after
 * deserialization.
 */
using System.Runtime.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.Tools
{
    [DataContract(Name = "RVMediaBrowserNode")]
    public class RVMediaBrowserNode
    {
        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public bool IsDefaultNode { get; set; }

        [DataMember]
        public RVMediaBrowserMediaType MediaType { get; set; }

        public RVObservableCollection<IRVPlaylistItem> MediaItems { get; set; }

        public RVMediaBrowserNode()
        {
            IsDefaultNode = false;
        }

        public RVMediaBrowserNode(RVMediaBrowserMediaType type, string path)
        {
            this.Path = path;
            this.MediaType = type;
            IsDefaultNode = false;
        }
    }
}
