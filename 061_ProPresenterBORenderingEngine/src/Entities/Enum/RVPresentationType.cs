using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    /// <summary>
    /// Every member has an EnumMember attribute, so a data contract serializer can write it.
    /// </summary>
    [DataContract]
    public enum RVPresentationType    
    {
        [EnumMember]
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
