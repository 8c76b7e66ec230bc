/*
 * Holds the settings of one slide transition (effect type, direction, duration, motion, and
 * slide-build action, delay, group and order) as a bindable object whose setters raise
 * PropertyChanged. It turns into an "RVTransition" XML element and back through WriteXElement and
 * ReadXElement. The TransitionType setter raises NewlySetTransitionType when the type leaves None,
 * and ReadXElement clears that flag after loading. Static helpers tell, for any effect type,
 * whether duration, motion and direction settings apply to it.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

using ProPresenter.Common;

#endregion

namespace ProPresenter.BO.Common
{
	[DataContract(Name = "TransitionData")]
	[KnownType(typeof(EffectType))]
	public class TransitionData : System.ComponentModel.INotifyPropertyChanged, IXElementSerializable
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		private EffectType _transitionType;
		private EffectDirection _transitionDirection;
		private bool _isMotionEnabled;
		private double _motionSpeed;
		/// <summary>
		/// Starts at 1 rather than 0, so a new instance has a non-zero duration even while its type
		/// is None.
		/// </summary>
		private double _duration = 1;
		private TransitionData _transitionData;
		private RVSlideBuildAction _slideBuildAction;
		private double _slideBuildDelay;
		private int _groupIndex;
		private int _orderIndex;
		/// <summary>
		/// Becomes true when TransitionType changes from None to another type, or through its
		/// public setter; ReadXElement resets it to false.
		/// </summary>
		private bool _newlySetTransitionType;

		[DataMember]
		public double Duration
		{
			get { return _duration; }
			set
			{
				_duration = value;
				OnPropertyChanged("Duration");
			}
		}
		[DataMember]
		public EffectType TransitionType
		{
			get { return _transitionType; }
			set
			{
				// Assigning the current value does nothing, with no event and no flag change. For
				// example, None to Dissolve raises the event and sets the flag, while a later
				// change from Dissolve to Cube raises the event but leaves the flag as it was.
				if (value != _transitionType)
				{
					EffectType origType = _transitionType;
					_transitionType = value;
					OnPropertyChanged("TransitionType");
					if (origType == EffectType.None)
						NewlySetTransitionType = true; // this is for type none to type normal (for partials)
				}
			}
		}

		public EffectDirection TransitionDirection
		{
			get { return _transitionDirection; }
			set
			{
				_transitionDirection = value;
				OnPropertyChanged("TransitionDirection");
			}
		}

		public bool NewlySetTransitionType
		{
			get { return _newlySetTransitionType; }
			set
			{
				// Raises PropertyChanged only on a real change.
				if (_newlySetTransitionType != value)
				{
					_newlySetTransitionType = value;
					OnPropertyChanged("NewlySetTransitionType");
				}
			}
		}

		[DataMember]
		public bool IsMotionEnabled
		{
			get { return _isMotionEnabled; }
			set
			{
				_isMotionEnabled = value;
				OnPropertyChanged("IsMotionEnabled");
			}
		}
		[DataMember]
		public double MotionSpeed
		{
			get { return _motionSpeed; }
			set
			{
				_motionSpeed = value;
				OnPropertyChanged("MotionSpeed");
			}
		}
		[DataMember]
		public EffectTarget TransitionTarget { get; set; }

		public bool IsUniqueType
		{
			get
			{
				// True for exactly nine types (Cube, Curtain, Door, Flip, Iris, None, Ripple,
				// FadeBlack, Swap) and false for every other type.
				return (((this.TransitionType == EffectType.Cube) || (this.TransitionType == EffectType.Curtain) ||
					(this.TransitionType == EffectType.Door) || (this.TransitionType == EffectType.Flip) ||
					(this.TransitionType == EffectType.Iris) || (this.TransitionType == EffectType.None) ||
					(this.TransitionType == EffectType.Ripple) || (this.TransitionType == EffectType.FadeBlack) || (this.TransitionType == EffectType.Swap)));
			}
		}

		#region Slide Build Settings

		public RVSlideBuildAction SlideBuildAction
		{
			get { return _slideBuildAction; }
			set
			{
				_slideBuildAction = value;
				// GroupIndex is reset before the SlideBuildAction event fires, so listeners see a
				// GroupIndex change first.
				if (value == RVSlideBuildAction.RVWithSlideAction)
					GroupIndex = 0; // this is so if they save RV and than change to a build slide schema, it will correctly update these settings.
				OnPropertyChanged("SlideBuildAction");
			}
		}

		public double SlideBuildDelay
		{
			get { return _slideBuildDelay; }
			set
			{
				_slideBuildDelay = value;
				OnPropertyChanged("SlideBuildDelay");
			}
		}

		public int GroupIndex
		{
			get { return _groupIndex; }
			set
			{
				_groupIndex = value;
				OnPropertyChanged("GroupIndex");
			}
		}

		public int OrderIndex
		{
			get { return _orderIndex; }
			set
			{
				_orderIndex = value;
				OnPropertyChanged("OrderIndex");
			}
		}

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public TransitionData(EffectType type)
		{
			// Writes the field directly, so construction raises no PropertyChanged and leaves
			// NewlySetTransitionType false.
			this._transitionType = type;
			_orderIndex = 0;
		}
		public TransitionData()
			: this(EffectType.None)
		{
		}

		protected void OnPropertyChanged(string propertyName)
		{
			// With no subscribers, a property change notifies nobody.
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		public TransitionData Clone()
		{
			// MemberwiseClone makes a shallow copy. The PropertyChanged delegate field is copied
			// as well, so the clone starts with the same subscribers as the original.
			return (TransitionData)MemberwiseClone();
		}

		public string GetXElementName()
		{
			return "RVTransition";
		}

		public XElement WriteXElement(RVSerializerMode mode)
		{
			XElement node = new XElement("RVTransition");
			// Enum values are written as their integer values, and ReadXElement casts them back.
			node.SetAttributeValue("transitionType", RVSerializerHelper.Serialize((int)this.TransitionType));
			// TransitionDirection is not written. This attribute is always 0, motionDuration is
			// always 0, and ReadXElement reads back neither of them.
			node.SetAttributeValue("transitionDirection", RVSerializerHelper.Serialize(0));
			node.SetAttributeValue("transitionDuration", RVSerializerHelper.Serialize(this.Duration));
			node.SetAttributeValue("motionEnabled", RVSerializerHelper.Serialize(this.IsMotionEnabled));
			node.SetAttributeValue("motionDuration", RVSerializerHelper.Serialize((double)0));
			node.SetAttributeValue("motionSpeed", RVSerializerHelper.Serialize(this.MotionSpeed));
			node.SetAttributeValue("groupIndex", RVSerializerHelper.Serialize(this.GroupIndex));
			node.SetAttributeValue("orderIndex", RVSerializerHelper.Serialize(this.OrderIndex));
			node.SetAttributeValue("slideBuildAction", RVSerializerHelper.Serialize((int)this.SlideBuildAction));
			node.SetAttributeValue("slideBuildDelay", RVSerializerHelper.Serialize(this.SlideBuildDelay));
			return node;
		}
		public void ReadXElement(RVSerializerInfo si, XElement node)
		{
			// Setting TransitionType here goes through the property. On a fresh instance, whose
			// type is None, any other loaded type sets NewlySetTransitionType, which is cleared
			// again at the end.
			this.TransitionType = (EffectType)RVSerializerHelper.DeserializeInt(node.Attribute("transitionType", ""));
			this.Duration = RVSerializerHelper.DeserializeDouble(node.Attribute("transitionDuration", ""));
			this.IsMotionEnabled = RVSerializerHelper.DeserializeBool(node.Attribute("motionEnabled", ""));
			this.MotionSpeed = RVSerializerHelper.DeserializeDouble(node.Attribute("motionSpeed", ""));
			// Only groupIndex and orderIndex pass "0" as the second argument to Attribute; every
			// other attribute passes "".
			this.GroupIndex = RVSerializerHelper.DeserializeInt(node.Attribute("groupIndex", "0"));
			this.OrderIndex = RVSerializerHelper.DeserializeInt(node.Attribute("orderIndex", "0"));
			// SlideBuildAction is set after GroupIndex, so a loaded RVWithSlideAction overwrites
			// the just-read groupIndex with 0. Reordering these lines would keep the stored group
			// index instead.
			this.SlideBuildAction = (RVSlideBuildAction)RVSerializerHelper.DeserializeInt(node.Attribute("slideBuildAction", ""));
			this.SlideBuildDelay = RVSerializerHelper.DeserializeDouble(node.Attribute("slideBuildDelay", ""));
			// Must come last, after every setter that can raise the flag, so a loaded transition
			// is not treated as newly chosen.
			NewlySetTransitionType = false;
		}

		public static bool AllowsDuration(EffectType transitionType)
		{
			// False only for None and Cut; every other type allows a duration.
			if (((transitionType == EffectType.None) || (transitionType == EffectType.Cut)))
				return (false);
			return (true);
		}

		public static bool AllowsMotion(EffectType transitionType)
		{
			// Lists the types that do not allow motion; any unlisted type returns true. For
			// example, Curtain, the FlyIn types and the ZoomIn types allow motion, while Dissolve
			// and the Wipe types do not.
			switch (transitionType)
			{
				case EffectType.None:
				case EffectType.Dissolve:
				case EffectType.Cube:
				case EffectType.Flip:
				case EffectType.Door:
				case EffectType.Swap:
				case EffectType.Ripple:
				case EffectType.FadeBlack:
				case EffectType.Iris:
				case EffectType.Cut:
				case EffectType.WipeTL:
				case EffectType.WipeTC:
				case EffectType.WipeTR:
				case EffectType.WipeML:
				case EffectType.WipeMR:
				case EffectType.WipeBL:
				case EffectType.WipeBC:
				case EffectType.WipeBR:
				case EffectType.MoveInTL:
				case EffectType.MoveInTC:
				case EffectType.MoveInTR:
				case EffectType.MoveInML:
				case EffectType.MoveInMR:
				case EffectType.MoveInBL:
				case EffectType.MoveInBC:
				case EffectType.MoveInBR:
				case EffectType.PushL:
				case EffectType.PushR:
				case EffectType.PushD:
				case EffectType.PushU:
				case EffectType.RevealTL:
				case EffectType.RevealTC:
				case EffectType.RevealTR:
				case EffectType.RevealML:
				case EffectType.RevealMR:
				case EffectType.RevealBL:
				case EffectType.RevealBC:
				case EffectType.RevealBR:
					return (false);
				default:
					return (true);
			}
		}

		public static bool AllowsDirection(EffectType transitionType)
		{
			// True only for the FlyIn, ZoomIn, Wipe, MoveIn, Push and Reveal families; every other
			// type, including None, Cut and Dissolve, returns false. A Wipe type therefore allows
			// a direction but not motion, while a FlyIn type allows both.
			switch (transitionType)
			{
				case EffectType.FlyInTL:
				case EffectType.FlyInTC:
				case EffectType.FlyInTR:
				case EffectType.FlyInCL:
				case EffectType.FlyInM:
				case EffectType.FlyInCR:
				case EffectType.FlyInBL:
				case EffectType.FlyInBC:
				case EffectType.FlyInBR:
				case EffectType.ZoomInTL:
				case EffectType.ZoomInTC:
				case EffectType.ZoomInTR:
				case EffectType.ZoomInCL:
				case EffectType.ZoomInM:
				case EffectType.ZoomInCR:
				case EffectType.ZoomInBL:
				case EffectType.ZoomInBC:
				case EffectType.ZoomInBR:
				case EffectType.WipeTL:
				case EffectType.WipeTC:
				case EffectType.WipeTR:
				case EffectType.WipeML:
				case EffectType.WipeMR:
				case EffectType.WipeBL:
				case EffectType.WipeBC:
				case EffectType.WipeBR:
				case EffectType.MoveInTL:
				case EffectType.MoveInTC:
				case EffectType.MoveInTR:
				case EffectType.MoveInML:
				case EffectType.MoveInMR:
				case EffectType.MoveInBL:
				case EffectType.MoveInBC:
				case EffectType.MoveInBR:
				case EffectType.PushL:
				case EffectType.PushR:
				case EffectType.PushD:
				case EffectType.PushU:
				case EffectType.RevealTL:
				case EffectType.RevealTC:
				case EffectType.RevealTR:
				case EffectType.RevealML:
				case EffectType.RevealMR:
				case EffectType.RevealBL:
				case EffectType.RevealBC:
				case EffectType.RevealBR:
					return (true);
				default:
					return (false);
			}
		}
	}
}
