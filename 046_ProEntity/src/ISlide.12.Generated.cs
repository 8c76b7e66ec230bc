using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Collections;
using Factory;
using Properties;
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
                public partial interface IBuild
                {
                    public partial class Types
                    {
                        public enum Start {
                            OnClick,
                            WithPrevious,
                            AfterPrevious,
                            WithSlide,
                        }
                    }
                }
            }
        }
    }
}
