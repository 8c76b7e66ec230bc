using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Standard.Localization.Texts;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Graphics;
using Pro.Entity.Media;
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
                        public partial interface IAlternateElementText
                        {
                            public partial class Types
                            {
                                public enum TextTransformOption
                                {
                                    None = 0,
                                    RemoveLineReturns = 1,
                                    OneWordPerLine = 2,
                                    OneCharacterPerLine = 3,
                                }
                            }
                        }
                        public partial interface IAutoAdvanceTimeRemaining
                        {
                            public partial class Types
                            {
                                public enum AutoAdvanceSource
                                {
                                    Presentation = 0,
                                    Announcement = 1,
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
