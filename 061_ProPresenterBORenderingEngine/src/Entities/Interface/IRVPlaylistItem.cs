/*
 * Contract for a playlist entry: identity, name and path, parent and containing playlist links,
 * kind and duration, selection and active flags, cloning and XML writing. It adds property change
 * notification and XML serialization.
 */
using System;
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVPlaylistItem : INotifyPropertyChanged, IXmlSerializable
    {
        Guid ID { get; set; }
        String Name { get; set; }
        String NameWithoutExtension { get; set; }
        String Path { get; }

        Guid ActualParentID { get; set; }

        RVPlaylist ParentPlaylist { get; set; }

        RVPlaylistItemType ItemType { get; }

        TimeSpan Duration { get; }

        void PostLoadProcessing();

        bool IsSelected { get; set; }

        bool IsActive { get; set; }

        List<RVPlaylist> ContainingPlaylists { get; }

        IRVPresentation GetPresentationView();

        IRVPlaylistItem Clone();
        
        String GetElementName();

        /// <summary>
        /// Adds an index argument beside the WriteXml(XmlWriter) that IXmlSerializable already
        /// requires.
        /// </summary>
        void WriteXml(XmlWriter writer, int index);
    }
}
