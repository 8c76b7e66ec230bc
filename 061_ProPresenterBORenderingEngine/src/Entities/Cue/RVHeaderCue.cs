using System;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Cue
{
    /// <summary>
    /// Cue of a playlist header: it carries the header's name (DisplayName) and id (CueID), which
    /// the base cue reads and writes, and the countdown timer the header starts (the timer, its
    /// type, duration or end time, format, overrun and colour), which this cue reads and writes.
    /// </summary>
    public class RVHeaderCue : RVCue
    {
        private string _duration = "00:00:00";
        private string _endTime = "No Limit";
        private int _timerType;
        private int _countDownToTimeFormat;
        private bool _allowOverRun;
        private System.Drawing.Color _color = System.Drawing.Color.Empty;
        private Guid _timerUUID = Guid.Empty;

        public RVHeaderCue()
        {
            DisplayName = "Header";
        }

        /// <summary>The countdown length, "hh:mm:ss".</summary>
        public string Duration
        {
            get { return _duration; }
            set { var old = _duration; _duration = value; OnPropertyChanged("Duration", old, value, true); }
        }

        /// <summary>The time a count-down-to-time timer ends at, or "No Limit".</summary>
        public string EndTime
        {
            get { return _endTime; }
            set { var old = _endTime; _endTime = value; OnPropertyChanged("EndTime", old, value, true); }
        }

        /// <summary>0 count down, 1 count down to a time, 2 elapsed time.</summary>
        public int TimerType
        {
            get { return _timerType; }
            set { var old = _timerType; _timerType = value; OnPropertyChanged("TimerType", old, value, true); }
        }

        /// <summary>0 AM, 1 PM, 2 24 hours.</summary>
        public int CountDownToTimeFormat
        {
            get { return _countDownToTimeFormat; }
            set { var old = _countDownToTimeFormat; _countDownToTimeFormat = value; OnPropertyChanged("CountDownToTimeFormat", old, value, true); }
        }

        public bool AllowOverRun
        {
            get { return _allowOverRun; }
            set { var old = _allowOverRun; _allowOverRun = value; OnPropertyChanged("AllowOverRun", old, value, true); }
        }

        public System.Drawing.Color Color
        {
            get { return _color; }
            set { var old = _color; _color = value; OnPropertyChanged("Color", old, value, true); }
        }

        /// <summary>The countdown timer the header drives; Guid.Empty for none.</summary>
        public Guid TimerUUID
        {
            get { return _timerUUID; }
            set { var old = _timerUUID; _timerUUID = value; OnPropertyChanged("TimerUUID", old, value, true); }
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = base.WriteXElement(mode);
            node.SetAttributeValue("duration", Duration);
            node.SetAttributeValue("endTime", EndTime);
            node.SetAttributeValue("timerType", TimerType);
            node.SetAttributeValue("countDownToTimeFormat", CountDownToTimeFormat);
            node.SetAttributeValue("allowOverrun", AllowOverRun ? "1" : "0");
            node.SetAttributeValue("color", Color.Serialize());
            node.SetAttributeValue("timerUUID", TimerUUID.Serialize());
            return node;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            int number;
            _duration = node.Attribute("duration", _duration);
            _endTime = node.Attribute("endTime", _endTime);
            if (int.TryParse(node.Attribute("timerType", ""), out number)) _timerType = number;
            if (int.TryParse(node.Attribute("countDownToTimeFormat", ""), out number)) _countDownToTimeFormat = number;
            _allowOverRun = node.Attribute("allowOverrun", "0") == "1";
            string color = node.Attribute("color", "");
            if (!string.IsNullOrEmpty(color)) _color = RVSerializerHelper.DeserializeDrawingColor(color);
            _timerUUID = node.Attribute("timerUUID", "").DeserializeGuid();
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVHeaderCue>.CloneProObject(this);
        }

        public override string GetXElementName()
        {
            return "RVHeaderCue";
        }
    }
}
