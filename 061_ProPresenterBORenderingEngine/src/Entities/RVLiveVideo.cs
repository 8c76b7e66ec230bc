namespace ProPresenter.BO.RenderingEngine.Entities
{
	using ProPresenter.BO.Common;
	using ProPresenter.BO.Common.Preferences;
	using ProPresenter.BO.RenderingEngine.Entities.Enum;
	using ProPresenter.BO.RenderingEngine.Entities.Interface;
	using ProPresenter.Common;
	using System;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.Serialization;
	using RVDisplayElementType = ProPresenter.BO.RenderingEngine.Entities.Enum.RVDisplayElementType;

	/// <summary>
	/// Represents live video element
	/// </summary>
	[XmlRoot("RVLiveVideoElement")]
	[KnownType (typeof (RVVideoInputDevice))]
	public class RVLiveVideo : RVVideo
	{
		private RVSSIODeviceData _SSVideoInputSource;
		private RVSSIODeviceData _SSAudioInputSource;
		private bool _isBackGround;
		private bool _preserveAspectRatio;

		public override string FriendlyTypeName { get { return "Live Video Element"; } }
		public override RVDisplayElementType Type { get { return RVDisplayElementType.LiveVideo; } }
		/// <summary>
		/// Live input cannot be given a custom fit; PreserveAspectRatio is the only sizing choice.
		/// </summary>
		public override bool AllowsCustomFit { get { return false; } }

		public bool PreserveAspectRatio
		{
			get
			{
				return _preserveAspectRatio;
			}
			set
			{
				_preserveAspectRatio = value;
			}
		}

		public bool IsBackGround
		{
			get { return _isBackGround; }
			set { _isBackGround = value; }
		}

		public RVSSIODeviceData SSVideoInputSource
		{
			get { return _SSVideoInputSource; }
			set
			{
				// The old value is captured before the overwrite so the notification carries both
				// the previous and the new source.
				RVSSIODeviceData oldValue = _SSVideoInputSource;
				_SSVideoInputSource = value;
				OnPropertyChanged ("SSVideoInputSource", oldValue, _SSVideoInputSource, true);
			}
		}

		public RVSSIODeviceData SSAudioInputSource
		{
			get { return _SSAudioInputSource; }
			set
			{
				RVSSIODeviceData oldValue = _SSAudioInputSource;
				_SSAudioInputSource = value;
				OnPropertyChanged ("SSAudioInputSource", oldValue, _SSAudioInputSource, true);
			}
		}

		/// <summary>
		/// The DirectShow capture devices of the renderer's live video (device path in ID); null
		/// when none is chosen. The audio device is used while IsAudioInputEnable is set.
		/// </summary>
		public RVVideoInputDevice InputSource { get; set; }

		public RVVideoInputDevice AudioInputSource { get; set; }

		public bool IsAudioInputEnable { get; set; }

		public RVLiveVideo ()
		{
			Initialize ();
		}

		// INITIALIZE
		private void Initialize ()
		{
			// get the singleton Preferences
			RVPreferences preferences = RVPreferences.GetInstance ();

			// Fields are set directly so that building an element from preferences raises no
			// property-change notifications.
			_SSVideoInputSource = preferences.LiveVideo.SelectedSSVideoInputDevice;
			_SSAudioInputSource = preferences.LiveVideo.SelectedSSAudioInputDevice;
			PreserveAspectRatio = preferences.LiveVideo.PreserveAspectRatio;
		}

		public override bool IsEqualWith (RVDisplayElement displayElement)
		{
			if (base.IsEqualWith (displayElement)) {
				RVLiveVideo e = displayElement as RVLiveVideo;
				if (e == null)
					return false;

				//audio source video source					
				if (!object.Equals (SSVideoInputSource, e.SSVideoInputSource))
					return false;

				if (!object.Equals (SSAudioInputSource, e.SSAudioInputSource))
					return false;

				if (PreserveAspectRatio != e.PreserveAspectRatio)
					return false;

				return true;
			}

			return false;
		}

		// READ VIDEO ATTRIBUTES
		protected override void ReadVideoAttributes (XmlReader reader)
		{
		}

		/// <summary>
		/// Find Live Video input source
		/// </summary>
		/// <param name="inputSourceModelName">The input source model name</param>
		/// <returns>The corresponding RVSSIODeviceData</returns>
		public static RVSSIODeviceData FindVideoInputSource (string inputSourceModelName)
		{
			// A null or empty name returns null without scanning. Names must match exactly, case
			// included, and the first match in RVBOHelper.SSVideoInputDevices wins.
			if (!string.IsNullOrEmpty (inputSourceModelName))
				foreach (RVSSIODeviceData videoInputSource in RVBOHelper.SSVideoInputDevices) {
					if (videoInputSource.Name.Equals (inputSourceModelName))
						return videoInputSource;
				}

			return null;
		}

		/// <summary>
		/// Find Live Audio input source
		/// </summary>
		/// <param name="inputSourceModelName">The input source model name</param>
		/// <returns>The corresponding RVSSIODeviceData</returns>
		public static RVSSIODeviceData FindAudioInputSource (string inputSourceModelName)
		{
			// Same rules as the video lookup, run against RVBOHelper.SSAudioInputDevices.
			if (!string.IsNullOrEmpty (inputSourceModelName))
				foreach (RVSSIODeviceData audioInputSource in RVBOHelper.SSAudioInputDevices) {
					if (audioInputSource.Name.Equals (inputSourceModelName))
						return audioInputSource;
				}

			return null;
		}

		// WRITE VIDEO ATTRIBUTES
		protected override void WriteVideoAttributes (XmlWriter writer)
		{
		}

		/// <summary>
		/// Get XML element name
		/// </summary>
		/// <returns>XML element name</returns>
		public override string GetXElementName ()
		{
			// Must match the XmlRoot name on the class so both serialization paths use the same
			// element name.
			return "RVLiveVideoElement";
		}

		/// <summary>
		/// Write XElement
		/// </summary>
		/// <param name="mode">Serializer mode</param>
		/// <returns>XML element</returns>
		public override XElement WriteXElement (RVSerializerMode mode)
		{
			XElement node = base.WriteXElement (mode);

			// The volume goes on the element node itself, next to whatever the base writes, not
			// among the video attributes.
			node.SetAttributeValue ("audioVolume", RVSerializerHelper.SerializeAudioVolume (VolumeLevel));

			return node;
		}

		// WRITE VIDEO ATTRIBUTES
		protected override void WriteVideoAttributes (XElement node)
		{
			// A missing device is written as an empty name. On reading, FindVideoInputSource and
			// FindAudioInputSource return null for an empty name, so a null source round-trips as
			// null.
			node.SetAttributeValue ("videoSourceModelName", (SSVideoInputSource != null)
				? SSVideoInputSource.Name
				: "");
			node.SetAttributeValue ("audioSourceModelName", (SSAudioInputSource != null)
				? SSAudioInputSource.Name
				: "");
		}

		/// <summary>
		/// Read XML element
		/// </summary>
		/// <param name="si">Serializer Info</param>
		/// <param name="node">XML element</param>
		public override void ReadXElement (RVSerializerInfo si, XElement node)
		{
			base.ReadXElement (si, node);

			// Files without audioVolume load at full volume, "1.0".
			VolumeLevel = RVSerializerHelper.DeserializeAudioVolume (StringHelper.Attribute (node, "audioVolume", "1.0"));
		}

		// READ VIDEO ATTRIBUTES
		protected override void ReadVideoAttributes (RVSerializerInfo si, XElement node)
		{
			// ** new serializer **
			SSVideoInputSource = FindVideoInputSource (StringHelper.Attribute (node, "videoSourceModelName"));
			// Going through the properties rather than the fields raises change notifications on
			// load. A saved name that matches no current device gives null.
			SSAudioInputSource = FindAudioInputSource (StringHelper.Attribute (node, "audioSourceModelName"));
		}
	}
}
