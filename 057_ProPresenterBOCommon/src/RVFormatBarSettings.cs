/*
 * Holds a format bar's text settings as a data contract: alignment, font, fore color, size, and
 * outline and shadow styling. The constructor fills defaults through LoadDefaults.
 * DataContractSerializer creates objects without calling constructors, so after deserialization
 * any member missing from the stream keeps its type default rather than the value LoadDefaults
 * gives.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Media;
namespace ProPresenter.BO.Common
{ 
    [DataContract]
    public class RVFormatBarSettings 
    {
        /// <summary>
        /// No Order is set on these members, so DataContractSerializer writes them in alphabetical
        /// order of name, not in declaration order.
        /// </summary>
        [DataMember]
        public RVHorizontalAlignment HorizontalAlignment { get; set; }

        [DataMember]
        public RVVerticalAlignment VerticalAlignment { get; set; }

        // do not change property order in following group of UI enabled controls
        [DataMember]
        public String FontFamily { get; set; }

        [DataMember]
        public String FontStyle { get; set; }

        [DataMember]
        public String FontWeight { get; set; }

        [DataMember]
        public String FontStretch { get; set; }

        [DataMember]
        public Color ForeColor { get; set; }

        [DataMember]
        public Double FontSize { get; set; }

        [DataMember]
        public Boolean IsShadowEnabled { get; set; }

        [DataMember]
        public Boolean IsOutlineEnabled { get; set; }

        [DataMember]
        public Color OutlineColor { get; set; }

        [DataMember]
        public Color ShadowColor { get; set; }

        [DataMember]
        public Double ShadowLength { get; set; }

        [DataMember]
        public Double ShadowRadius { get; set; }

        [DataMember]
        public Double ShadowRotationAngle { get; set; }

        [DataMember]
        public Double OutlineWidth { get; set; }

        [DataMember]
        public Boolean IsDefaultOutlineShadow { get; set; }
        // End of Group

        public RVFormatBarSettings()
        {
            LoadDefaults();
        }

        /// <summary>
        /// Sets centered alignment, white 72-point Arial, and turns outline and shadow off with
        /// zero sizes. FontStyle, FontWeight, FontStretch, OutlineColor and ShadowColor are not set
        /// here, so they keep null or the default Color.
        /// </summary>
        private void LoadDefaults()
        {
            #region Default Values
            this.HorizontalAlignment = RVHorizontalAlignment.Center;
            this.VerticalAlignment = RVVerticalAlignment.Center;

            this.FontFamily = "Arial";
            this.ForeColor = Colors.White;

            this.FontSize = 72;
            this.IsShadowEnabled = false;
            this.IsOutlineEnabled = false;
            this.ShadowLength = 0;
            this.ShadowRadius = 0;
            this.ShadowRotationAngle = 0;
            this.OutlineWidth = 0;
            this.IsDefaultOutlineShadow = false;
            #endregion Default Values
        }
    }       
}
