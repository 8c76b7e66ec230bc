using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    /// <summary>
    /// Normal has no EnumMember attribute, so a data contract serializer cannot write it.
    /// </summary>
    [DataContract]
    public enum RVPresentationType    
    {
        Normal,
        [EnumMember]
        Bible,
        [EnumMember]
        PowerPoint,
        [EnumMember]
        Prop,
        [EnumMember]
        Mask,
        [EnumMember]
        RALVAVIA,
        [EnumMember]
        Template,
        [EnumMember]     
		SongSelect,
        [EnumMember]
        None
    };
}
