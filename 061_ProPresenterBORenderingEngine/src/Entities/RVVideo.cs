/*
 * Represents a video display element built on the image element. It keeps playback settings:
 * volume, in and out points, rate, play mode and time scale. Media details are loaded lazily from
 * FilePath, and transport commands go to the renderer's video element when one is attached.
 * Settings are read and written as XML attributes through an XmlReader/XmlWriter path and an
 * XElement path. In and out points are stored relative to TimeScale, so each reader sets TimeScale
 * before parsing them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.Common;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [XmlRoot( ElementName = "RVVideoElement" )]
	public class RVVideo : RVImage
	{
	    public override string FriendlyTypeName
	    {
	        get
	        {
	            return "Video Element";
	        }
	    }

		public override RVDisplayElementType Type
		{
			get { return RVDisplayElementType.Video; }
		}

		public override string FilePath
		{
			get
			{
				return base.FilePath;
			}

			set
			{
				// The previous path is captured before the base setter runs, because both checks
				// below compare against it.
				string oldValue = this.FilePath;

                base.FilePath = value;

				// If the user specified a new video, reset OutTime to the new Duration.
				if( this.Description != null && oldValue != value && value != RVMediaFileSearchHelper.GetResolvedMediaFilePath( oldValue ) )
				{
					// Description is read after base.FilePath changed, so its getter reloads the
					// description for the new path and this Duration belongs to the new file; the
					// reset is skipped when the new value equals the resolved form of the old
					// path.
					this.OutTime = this.Description.Duration;
				}

                // Compares against the getter's result after assignment rather than the raw value,
                // and the time scale reset is routed through RVBOHelper.DispatchIfRequired.
                if (oldValue != this.FilePath)
                {
                    RVBOHelper.DispatchIfRequired(delegate()
                    {
                        this.TimeScale = DEFAULT_TIME_SCALE;
                    });
                }
			}
		}

		[DataMember]
		public float VolumeLevel
		{
			get
			{
				return _VolumeLevel;
			}

			set
			{
				var oldVal = _VolumeLevel;
                _VolumeLevel = value;
			    // The notification carries both the old and the new value and is raised even when
			    // they are equal.
			    this.OnPropertyChanged("VolumeLevel", oldVal, value);
			}
		}
        private float _VolumeLevel = 100;

		[DataMember]
		public TimeSpan InTime
		{
			get
			{
			    return _InTime;
			}

			set
			{
				TimeSpan oldValue = _InTime;
				_InTime = value;
				// The in point is announced under the name "InPoint", and InTimePercentage is
				// raised as well so anything bound to the percentage refreshes.
				this.OnPropertyChanged( "InPoint", oldValue, value );
				this.OnPropertyChanged( "InTimePercentage" );
			}
		}
		private TimeSpan _InTime;

		[DataMember]
		public TimeSpan OutTime
		{
			get
			{
			    return _OutTime;
			}

			set
			{
				TimeSpan oldValue = _OutTime;
				_OutTime = value;
				this.OnPropertyChanged( "OutPoint", oldValue, value );
				this.OnPropertyChanged( "OutTimePercentage" );
			}
		}
		private TimeSpan _OutTime;

		[DataMember]
        public int TimeScale
        {
            get
            {
                return _timeScale;
            }

            // Private, so TimeScale changes only through the FilePath setter and the attribute
            // readers.
            private set
            {
                _timeScale = value;
            }
        }

        /// <summary>
        /// Expresses InTime as a share of the media duration, for example a 10 s video with InTime
        /// 2.5 s gives 25; with no Description the getter returns 0.
        /// </summary>
        public double InTimePercentage
        {
            get
            {
                if( Description != null )
                {
                    long totalTime = 100;

                    if( Description != null )
                    {
                        totalTime = Description.Duration.Ticks;
                    }

                    return ( double )InTime.Ticks / ( double )totalTime * 100;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                long totalTime = 100;
                if( Description != null )
                {
                    totalTime = Description.Duration.Ticks;
                }

                // With a Description, 25 on a 10 s video (100,000,000 ticks) gives 25,000,000
                // ticks, which is 2.5 s; without one the total is 100 ticks, so 50 becomes 50
                // ticks.
                InTime = new TimeSpan( ( long )( totalTime * value / 100 ) );
                OnPropertyChanged( "InTimePercentage" );
            }
        }

        public double OutTimePercentage
        {
            get
            {
                if( Description != null )
                {
                    return ( double )OutTime.Ticks / ( double )Description.Duration.Ticks * 100;
                }
                else
                {
                    return 0;
                }
            }
            // Unlike the in-point setter, this does nothing at all when there is no Description.
            set
            {
                if( Description != null )
                {
                    OutTime = new TimeSpan( ( long )( Description.Duration.Ticks * value / 100 ) );
                    OnPropertyChanged( "OutTimePercentage" );
                }
            }
        }

		[DataMember]
		public float Rate
		{
			get
			{
			    return _Rate;
			}

			set
			{
				var oldVal = _Rate;
                _Rate = value;
			    this.OnPropertyChanged("Rate", oldVal, value);
			}
		}
        
        private float _Rate = 100;

        /// <summary>
        /// Caches the description and reloads it only when the cached FileName no longer matches
        /// FilePath; if FilePath is null or empty, whatever is cached, possibly null, is returned
        /// unchanged.
        /// </summary>
        public override RVMediaDescription Description
        {
            get
            {
				if( _mediaDesc == null || _mediaDesc.FileName != FilePath )
				{
					if( !string.IsNullOrEmpty( FilePath ) )
					{
						_mediaDesc = RVMediaDescription.GetMediaDescription( FilePath );
					}
				}
				return _mediaDesc;
            }
        }

        /// <summary>
        /// Always derived from Description, zero without one; the setter discards any value given
        /// to it.
        /// </summary>
        [DataMember]
		public TimeSpan Duration
		{
			get
			{
				if(  Description != null  )
				{
					return Description.Duration;
				}
				
				return TimeSpan.Zero;
			}

			private set
			{
				
			}
		}

		internal REVideoElement RendererVideo
		{
			get
			{
				// The as-cast yields null when the renderer entity is not an REVideoElement, so
				// callers see null in both cases.
				return ( RendererEntity == null ? null : RendererEntity as REVideoElement );
			}
		}

		[DataMember]
		public RVMediaPlayMode Mode
		{
			get
			{
				return _mode;
			}
			set
			{
                if ( _mode != value )
                {
                    var oldVal = _mode;
                    _mode = value;
                    // Raised after the assignment, reporting the previous value and the new value.
                    OnPropertyChanged( "Mode", oldVal, value );
                }
			}
		}

		private RVMediaPlayMode _mode = RVMediaPlayMode.Loop;

		/// <summary>
		/// Reads the _mediaDesc field, not Description, so it reflects only a description already
		/// loaded; a 1920 by 1080 video gives "{1920, 1080}", and the last computed value is kept
		/// when no description is cached.
		/// </summary>
		private string NaturalSize
		{
			get
			{
                if( _mediaDesc != null)
                {
                    this._naturalSize = string.Format( "{{{0}, {1}}}", _mediaDesc.Resolution.Width.ToString(), _mediaDesc.Resolution.Height.ToString() );
                }

				return _naturalSize ?? string.Empty;
			}
		}

		/// <summary>
		/// Also depends on a description already loaded through Description; until then it returns
		/// the last stored rate, initially 0.
		/// </summary>
		public double FPS
		{
			get
			{
                if (this._mediaDesc != null)
                {
                    this._fps = _mediaDesc.FrameRate;
                }

				return _fps;
			}
		}

		/// <summary>
		/// Computed while _format is null, so after the first non-null result later FilePath
		/// changes do not refresh it; a null result is retried on the next call.
		/// </summary>
		public string Format
		{
			get
			{
				if( _format == null )
				{
					_format = RVFileInformation.GetFileType( this.FilePath );
				}

				return _format ?? string.Empty;
			}
		}

		private int _timeScale                      = DEFAULT_TIME_SCALE;
    	/// <summary>
    	/// Applied at construction, after a path change, and by the XElement reader when timeScale
    	/// parses to 0.
    	/// </summary>
    	private const int DEFAULT_TIME_SCALE        = 600;

		public RVVideo()
			: base()
		{
			Initialize();
		}

		/// <summary>
		/// New video elements start with no fill, no line color and a line width of 1.
		/// </summary>
		private void Initialize()
		{
			this._HasFillColor = false;
            this.UseLineColor = false;
            this.LineWidth = 1;
		}

		private string _naturalSize;
		private double _fps;
		private string _format;

		/// <summary>
		/// Play, Pause, Stop, FastRewind and FastForward are silent no-ops while no renderer video
		/// element is attached.
		/// </summary>
		public virtual void Play()
		{
            if (RendererVideo != null)
			{
				RendererVideo.Play();
			}
		}

		public virtual void Pause()
		{
            if (RendererVideo != null)
			{
				RendererVideo.Pause();
			}
		}

		public virtual void Stop()
		{
            if (RendererVideo != null)
			{
				RendererVideo.Stop();
			}
		}

		public virtual void FastRewind()
		{
            if (this.RendererVideo != null)
			{
				this.RendererVideo.Rewind();
			}
		}

		public virtual void FastForward()
		{
            if (this.RendererVideo != null)
			{
				this.RendererVideo.Forward();
			}
		}

        public override object Clone()
        {
            // The copy is made by a serializer round trip, then gets a fresh ID so it is a
            // distinct element, and PostLoadProcessing sets its thumbnail from its own
            // description.
            RVVideo rvImage = RVPro6Serializer<RVVideo>.CloneProObject(this);
            rvImage.ID = Guid.NewGuid();
            rvImage.PostLoadProcessing();

            //Set the Position properties
            rvImage.Position.CurrentResolution = this.Position.CurrentResolution;

            // A source thumbnail overrides the one set by PostLoadProcessing; the copy keeps it
            // when the source has none.
            if (this.Thumbnail != null)
            {
                rvImage.Thumbnail = this.Thumbnail;
            }

            return rvImage;
        }

		public override bool IsEqualWith( RVDisplayElement displayElement )
		{
			// Beyond the base comparison, only volume, in and out points, rate and mode are
			// compared; TimeScale and Duration are not.
			if( base.IsEqualWith( displayElement ) && displayElement is RVVideo )
			{
				RVVideo video = displayElement as RVVideo;

				// Reached only when base.IsEqualWith returned true and displayElement is an
				// RVVideo, so the cast result is not null here.
				if( !VolumeLevel.Equals( video.VolumeLevel ) )
				{
					return false;
				}
				if( !InTime.Equals( video.InTime ) )
				{
					return false;
				}
				if( !OutTime.Equals( video.OutTime ) )
				{
					return false;
				}
				if( !Rate.Equals( video.Rate ) )
				{
					return false;
				}
				if( !( Mode.Equals( video.Mode ) ) )
				{
					return false;
				}
				
				return true;
			}
			// When base.IsEqualWith is false or displayElement is not an RVVideo, the elements differ.
			return false;
		}

        #region Post load processing

        public override void PostLoadProcessing()
        {
            base.PostLoadProcessing();

            // Sets the thumbnail to the description's bitmap path; with no resolvable description
            // the thumbnail is left as is.
            if (Description != null)
            {
                this.Thumbnail = Description.BitmapPath;
            }
        }

        #endregion

        #region read / write xml

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            // Volume is read here rather than in ReadVideoAttributes, matching WriteXmlAttributes,
            // which writes it outside WriteVideoAttributes.
            VolumeLevel = RVSerializerHelper.DeserializeAudioVolume(reader.GetAttribute("audioVolume"));

            this.ReadVideoAttributes(reader);
        }

        protected virtual void ReadVideoAttributes(XmlReader reader)
        {
            string timeScaleString = reader.GetAttribute("timeScale");
            // In and out points are parsed only when a timeScale attribute exists; otherwise they
            // keep their current values.
            if (!string.IsNullOrEmpty(timeScaleString))
            {
                this.TimeScale = RVSerializerHelper.DeserializeInt(timeScaleString);
                if (this.TimeScale == 0)
                {
                    // A zero time scale becomes 1 on this path, whereas the XElement reader
                    // substitutes DEFAULT_TIME_SCALE.
                    this.TimeScale = 1;
                }

                this.InTime = RVSerializerHelper.DeserializeTimePoint(reader.GetAttribute("inPoint"), TimeScale);
                this.OutTime = RVSerializerHelper.DeserializeTimePoint(reader.GetAttribute("outPoint"), TimeScale);
            }

            Rate = (float)RVSerializerHelper.DeserializePlayRate(reader.GetAttribute("playRate"));

            // Enum.Parse throws when the converted string is not an RVMediaPlayMode member name.
            Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializePlaybackBehavior(reader.GetAttribute("playbackBehavior")));
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);

            writer.WriteAttributeString("audioVolume", RVSerializerHelper.SerializeAudioVolume(VolumeLevel));

            this.WriteVideoAttributes(writer);
        }

        protected virtual void WriteVideoAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("inPoint", RVSerializerHelper.SerializeTimePoint(InTime, TimeScale));
            writer.WriteAttributeString("outPoint", RVSerializerHelper.SerializeTimePoint(OutTime, TimeScale));

            writer.WriteAttributeString("playRate", RVSerializerHelper.SerializePlayRate(Rate));
            writer.WriteAttributeString("playbackBehavior", RVSerializerHelper.SerializePlaybackBehavior(Mode.ToString()));

            // Brightness, contrast, saturation and hue are not stored on this class; each is
            // written through RVSerializerHelper.Default with a fixed fallback.
            writer.WriteAttributeString("brightness", RVSerializerHelper.Default("brightness", "0"));
            writer.WriteAttributeString("contrast", RVSerializerHelper.Default("contrast", "1"));
            writer.WriteAttributeString("saturation", RVSerializerHelper.Default("saturation", "1"));
            writer.WriteAttributeString("hue", RVSerializerHelper.Default("hue", "1"));

            writer.WriteAttributeString("timeScale", RVSerializerHelper.Serialize(TimeScale));
            // endPoint is written from Duration, but neither reader reads it back.
            writer.WriteAttributeString("endPoint", RVSerializerHelper.SerializeTimePoint(Duration, TimeScale));
        }


        public override string GetXElementName()
        {
            return "RVVideoElement";
        }

        /// <summary>
        /// This path writes frameRate and naturalSize, which the XmlWriter path omits, and also
        /// writes audioVolume itself.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = base.WriteXElement(mode);

            this.WriteVideoAttributes(node);

            return node;
        }

        protected virtual void WriteVideoAttributes(XElement node)
        {
            node.SetAttributeValue("audioVolume", RVSerializerHelper.SerializeAudioVolume(VolumeLevel));

            node.SetAttributeValue("playRate", RVSerializerHelper.SerializePlayRate(Rate));
            node.SetAttributeValue("frameRate", RVSerializerHelper.Serialize(FPS));
            node.SetAttributeValue("playbackBehavior", RVSerializerHelper.SerializePlaybackBehavior(Mode.ToString()));

            node.SetAttributeValue("inPoint", RVSerializerHelper.SerializeTimePoint(InTime, TimeScale));
            node.SetAttributeValue("outPoint", RVSerializerHelper.SerializeTimePoint(OutTime, TimeScale));
            node.SetAttributeValue("endPoint", RVSerializerHelper.SerializeTimePoint(Duration, TimeScale));

            node.SetAttributeValue("naturalSize", this.NaturalSize);

            node.SetAttributeValue("timeScale", RVSerializerHelper.Serialize(TimeScale));
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);

            this.ReadVideoAttributes(si, node);
        }

        protected virtual void ReadVideoAttributes(RVSerializerInfo si, XElement node)
        {
            // Missing attributes reach the helpers as empty strings.
            VolumeLevel = RVSerializerHelper.DeserializeAudioVolume(node.Attribute("audioVolume", ""));

            string timeScaleString = node.Attribute("timeScale", "");
            if (!string.IsNullOrEmpty(timeScaleString))
            {
                this.TimeScale = RVSerializerHelper.DeserializeInt(timeScaleString);
                if (this.TimeScale == 0)
                {
                    this.TimeScale = DEFAULT_TIME_SCALE;
                }

                this.InTime = RVSerializerHelper.DeserializeTimePoint(node.Attribute("inPoint", ""), TimeScale);
                this.OutTime = RVSerializerHelper.DeserializeTimePoint(node.Attribute("outPoint", ""), TimeScale);
            }

            Rate = (float)RVSerializerHelper.DeserializePlayRate(node.Attribute("playRate", ""));

            // Unlike the XmlReader path, the serializer info is passed when converting the
            // playback behavior.
            Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializePlaybackBehavior(node.Attribute("playbackBehavior", ""), si));
        }

        #endregion read / write xml

        #region Rendering and Transitioning

        /// <summary>
        /// Renders the full element with its corner radius, passing false as the second argument.
        /// </summary>
        private Int32Rect RenderAsVisual(RVDrawingVisual drawingVisual)
        {
            return RenderAsVisualEx( drawingVisual, false, RenderAsVisualOptions.FullElementWithRadius );
        }

        public override RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            // RenderAsVisual is passed as the drawing callback for the texture creator.
            RVOutputTextureBuffer texture = TextureCreator.Create(RenderAsVisual);
            return texture;
        }

        #endregion
    }//class
}//namespace
