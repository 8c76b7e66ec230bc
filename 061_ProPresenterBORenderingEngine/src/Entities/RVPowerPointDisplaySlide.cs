using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Type;
using ProPresenter.Common;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Represents a Powerpoint slide that has been converted to images and can be displayed using RVDisplaySlide.
    /// </summary>
    [KnownType( typeof( RVDisplaySlide ) )]
    [KnownType( typeof( RVPowerPointData ) )]
    public class RVPowerPointDisplaySlide : RVDisplaySlide
    {
        #region Properties

        /// <summary>
        /// Gets the type of this slide.
        /// </summary>
        public override RVSlideType Type
        {
            get
            {
                return RVSlideType.PowerPointSlide;
            }
        }

        /// <summary>
        /// Gets or sets the powerpoint data.
        /// </summary>
        /// <value>The powerpoint data.</value>
        [DataMember]
        public RVPowerPointData PowerPointSlideData { get; set; }

        #endregion

        #region Constructor

        public RVPowerPointDisplaySlide ()
        {
            Initialize();
        }

        public RVPowerPointDisplaySlide ( RVMediaCue mediaCue ) : base( mediaCue )
        {
            Initialize();
        }

        public RVPowerPointDisplaySlide ( RVDisplayElement displayElement ) : base( displayElement )
        {
            Initialize();
        }

        #endregion

        #region Private Methods

        private void Initialize ()
        {
        }

        #endregion
   
        #region XML Serialization

        /// <summary>
        /// Creates the object and Populate the value with given XElement value which deserializes from XML value.
        /// </summary>
        /// <param name="si">RVSerializerInfo</param>
        /// <param name="node">XElement value.</param>
        public override void ReadXElement ( RVSerializerInfo si, XElement node )
        {
            // The base reads the shared slide attributes first, then the deck-specific ones are
            // layered on the same node.
            base.ReadXElement( si, node );

            // A fresh RVPowerPointData is always created here, so any data set before reading is
            // replaced rather than merged.
            this.PowerPointSlideData = new RVPowerPointData(); 
            // The attributes are read with an empty default, so a node without slideNumber or
            // presentationPath still yields a data object; what the helpers return for an empty
            // value decides the fields.
            PowerPointSlideData.SlideNumber = RVSerializerHelper.DeserializeInt( StringHelper.Attribute( node, "slideNumber", "", false ) );

            PowerPointSlideData.PresentationPath = RVSerializerHelper.DeserializeFilePath( StringHelper.Attribute( node, "presentationPath", "", false ) );
        }

        /// <summary>
        /// Serialize the data
        /// </summary>
        /// <returns>node value of type XElement</returns>
        public override XElement WriteXElement ( RVSerializerMode mode )
        {
            XElement node = base.WriteXElement( mode );

            // This flag is written alongside the path and slide number so a saved slide can be
            // recognised as a deck slide when the document is read back.
            node.SetAttributeValue( "isPowerPointSlide", RVSerializerHelper.Default( "isPowerPointSlide", "1" ) );
            // PowerPointSlideData must be set before writing; a slide built by a constructor and
            // never given data has it null, and writing then throws.
            node.SetAttributeValue( "presentationPath", PowerPointSlideData.PresentationPath );
            node.SetAttributeValue( "slideNumber", PowerPointSlideData.SlideNumber.ToString() );

            return node;
        }

        #endregion
    }
}
