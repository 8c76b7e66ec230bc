/*
 * Represents a cue that advances to the next slide after a delay, with an option to loop back to
 * the start. Its loop flag and duration travel as attributes of the cue's XML element. When those
 * attributes are missing on read, they fall back to the values a new cue gets: false and 1.0.
 */
using System;
using System.Xml.Linq;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;

using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
	public class RVSlideTimerCue : RVCue
	{
		#region Properties
		private bool _loopToBeginning;
		public bool LoopToBeginning
		{
			get
			{
				return this._loopToBeginning;
			}
			set
			{
				this._loopToBeginning = value;
                this.OnPropertyChanged("LoopToBeginning");
			}
		}

		public double Duration
		{
			get
			{
				return this._duration;
			}
			set
			{
				this._duration = value;
                this.OnPropertyChanged("Duration");
			}
		}

		/// <summary>
		/// The default delay is 1.0, matching the "1.0" fallback that ReadXElement uses when the
		/// duration attribute is absent.
		/// </summary>
		private double _duration = 1.0;
		#endregion

		#region Constructor
		public RVSlideTimerCue()
		{
			this.DisplayName = "Go to Next";
			this.ActionType = RVCueAction.RVSlideTimerCue;
		}

		public RVSlideTimerCue(bool loopToBeginning, double duration)
			: this()
		{
			// The fields are set directly, so unlike the property setters this constructor raises
			// no PropertyChanged notifications.
			this._loopToBeginning = loopToBeginning;
			this._duration = duration;
			this.ActionType = RVCueAction.RVSlideTimerCue;
		}
		#endregion

		#region RVCue

		public override object Clone()
		{
			return RVPro6Serializer<RVSlideTimerCue>.CloneProObject(this);
		}
		#endregion

		#region RVXMLNode
		public override string GetXElementName()
		{
			return "RVSlideTimerCue";
		}

        public override XElement WriteXElement(RVSerializerMode mode)
		{
			XElement node = base.WriteXElement(mode);
			node.SetAttributeValue("loopToBeginning", RVSerializerHelper.Serialize(this.LoopToBeginning));
			node.SetAttributeValue("duration", RVSerializerHelper.Serialize(this.Duration));

			return node;
		}

        public override void ReadXElement(RVSerializerInfo si, XElement node)
		{
			base.ReadXElement(si, node);
			this.LoopToBeginning = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "loopToBeginning", "0"));
			this.Duration = RVSerializerHelper.DeserializeDouble(StringHelper.Attribute(node, "duration", "1.0"));
			// ActionType is set again after the base read so the cue keeps its slide-timer action,
			// whatever the base read left.
			this.ActionType = RVCueAction.RVSlideTimerCue;
		}
		#endregion
	}
}
