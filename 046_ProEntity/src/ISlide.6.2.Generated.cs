using System;
using System.Reactive;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        public partial interface IVisibilityLink
                        {
                            public partial class Types
                            {
                                public enum VisibilityCriterion { All, Any, None }
                            }
                        }
                    }
                }
            }
        }
    }
}
