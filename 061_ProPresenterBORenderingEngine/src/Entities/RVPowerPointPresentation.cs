using System.IO;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Representation of an RVPresentation for RVPowerPointSlide
    /// </summary>
    [DataContract] [XmlRoot( ElementName = "RVPresentationDocument" )]
    [KnownType( typeof( RVWebSlide ) )]
    [KnownType( typeof( RVTimeline ) )]
    [KnownType( typeof( RVDisplaySlide ) )]

    public class RVPowerPointPresentation : RVPresentation
    {
        #region Properties

        /// <summary>
        /// Whether this presentation can be edited
        /// </summary>
        public override bool IsEditable
        {
            get
            {
                // Slides come from the deck's images, so the presentation is never editable;
                // change the source deck and reload instead.
                return false;
            }
        }

        /// <summary>
        /// Gets the type of this presentation.
        /// </summary>
        public override RVPresentationType Type
        {
            get
            {
                return RVPresentationType.PowerPoint;
            }
        }

        #endregion

        #region Constructor

        public RVPowerPointPresentation ()
        {
            Initialize();
        }

        public RVPowerPointPresentation ( string presentationName ) : base( presentationName ) 
        {
            Initialize();
        }

        #endregion

        #region Private Methods

        private void Initialize ()
        {
        }

        #endregion

        #region Public Methods


        /// <summary>
        /// Checks that it is possible to refresh the presentation, i.e. that the source presentation file exists.
        /// </summary>
        public bool PreReloadCheck()
        {
            // An empty presentation, or one whose first slide is not a deck slide, reports false,
            // so reload is refused.
            if (this.Slides != null && this.Slides.Count > 0)
            {
                RVPowerPointDisplaySlide slide = this.Slides[0] as RVPowerPointDisplaySlide;
                if (slide != null)
                {
                    // Only the first slide is checked, on the assumption that every slide of an
                    // imported deck points to the same source file.
                    string powerPointFile = slide.PowerPointSlideData.PresentationPath;

                    if (!File.Exists(powerPointFile))
                    {
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reloads the powerpoint presentation.
        /// </summary>
        public void Reload ()
        {
            if ( this.Slides != null && this.Slides.Count > 0 )
            {
                RVPowerPointDisplaySlide slide = this.Slides[0] as RVPowerPointDisplaySlide;

                if ( slide != null )
                {
                    // recompute slide.
                    string powerPointFile = slide.PowerPointSlideData.PresentationPath;

                    IRVPresentation powerPointPresentation = null;

                    try
                    {
                       powerPointPresentation = RVPresentationDocument.ImportAsPowerPoint( powerPointFile );
                        
                       if (powerPointPresentation != null && powerPointPresentation.Slides.Count > 0)
                       {
                           // Clean up slides
                           foreach ( RVImage image in slide.DisplayElements )
                           {
                               string filePath = image.FilePath;

                               if ( File.Exists( filePath ) )
                               {
                                   try
                                   {
                                       File.Delete( filePath );
                                   }
                                   catch
                                   {
                                       // swallow this
                                       // missing images are a valid thing
                                       // inability to delete is not important
                                   }
                               }
                           }

                           // The imported presentation's slide store and timeline replace this
                           // one's, so this object keeps its identity while its content is
                           // rebuilt. An import that reads no slide leaves the old slides and
                           // their images as they are.
                           this.SlidesBackingStore = (powerPointPresentation as RVPowerPointPresentation).SlidesBackingStore;
                           this.TimeLine = powerPointPresentation.TimeLine;
                       }
                    }
                    catch (FileNotFoundException exception)
                    {
                        RVLogManager.Logger.Error(exception.ToString());

                        // We weren't able to locate the power point presentation.
                        IMessageBoxService messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;

                        // The message joins the refresh-failed text and the file-not-found text,
                        // filled in with the missing file's name, on two lines.
                        string message = messageBoxService.GetResourceString("REFRESH_POWER_POINT_FAILED") + "\r\n" +
                            string.Format(messageBoxService.GetResourceString("FILE_NOT_FOUND"), exception.FileName);

                        RVLogManager.ShowMessage(message);

                        RVLogManager.Logger.Warning(message);
                    }

                }
            }
        }

        #endregion

        #region Xml Serialization

        /// <summary>
        /// Serialize the data
        /// </summary>
        /// <returns>node value of type XElement</returns>
        public override System.Xml.Linq.XElement WriteXElement ( RVSerializerMode mode )
        {
            System.Xml.Linq.XElement node = base.WriteXElement( mode );
            node.SetAttributeValue( "containsPowerPointSlides", RVSerializerHelper.Default( "containsPowerPointSlides", "1" ) );

            return node;
        }

        #endregion
    }
}
