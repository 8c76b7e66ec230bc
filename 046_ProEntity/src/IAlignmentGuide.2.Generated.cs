using Pro.Entity.Properties;
using System;

namespace Pro.Entity;

public partial interface IAlignmentGuide
{
    public partial class Types
    {
        public enum GuidelineOrientation
        {
            Horizontal,
            Vertical,
        }
    }
}
