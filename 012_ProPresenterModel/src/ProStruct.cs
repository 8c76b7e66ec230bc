/*
 * Plain data structures describe stage display settings. A settings record names its current and
 * default layouts by Guid and keeps a list of layouts. Each layout and each item holds flags,
 * geometry, font size, and colors or alignment kept as strings. Every public field carries a
 * PropertyReference attribute naming a property; the names match the field names except where the
 * attribute spells ID in capitals.
 */
using System;
using System.Collections.Generic;

using ProPresenter.Utilities;

namespace ProPresenter.Model
{
    public struct StageDisplayItemData
    {
        [PropertyReference("IsVisible")]
        public bool IsVisible;

        [PropertyReference("Top")]
        public double Top;

        [PropertyReference("Left")]
        public double Left;

        [PropertyReference("Height")]
        public double Height;

        [PropertyReference("Width")]
        public double Width;

        [PropertyReference("FontSize")]
        public double FontSize;

        [PropertyReference("ShowTextOnly")]
        public bool ShowTextOnly;

        [PropertyReference("Foreground")]
        public string Foreground;

        [PropertyReference("Alignment")]
        public string Alignment;
    }


    public struct StageDisplayLayoutData
    {
        [PropertyReference("ID")]
        public Guid Id;						// Guid

        [PropertyReference("LayoutName")]
        public string LayoutName;

        [PropertyReference("IsFrameVisible")]
        public bool IsFrameVisible;

        [PropertyReference("IsFlashing")]
        public bool IsFlashing;

        /// <summary>
        /// Colors such as FlashColor and NegativeForeground are plain strings, so no color format
        /// is checked at this level.
        /// </summary>
        [PropertyReference("FlashColor")]
        public string FlashColor;

        [PropertyReference("UseNegative")]
        public bool UseNegative;

        [PropertyReference("NegativeForeground")]
        public string NegativeForeground;

        [PropertyReference("StripLeadingZero")]
        public bool StripLeadingZero;


        List<StageDisplayItemData> StageDisplayItems;
    }


    public struct StageDisplaySettingsData
    {
        [PropertyReference("CurrentID")]
        public Guid CurrentId;						// Guid

        [PropertyReference("DefaultID")]
        public Guid DefaultId;						// Guid


        /// <summary>
        /// A default or newly declared settings value leaves this list null until a caller assigns
        /// one, so readers must handle null as well as empty.
        /// </summary>
        public List<StageDisplayLayoutData> StageDisplayLayouts;
    }
}
