using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IClearGroupsDocument
{
    public partial class Types
    {
        public partial interface IClearGroup
        {
            public partial class Types
            {
                public enum ImageType
                {
                    /// <summary>
                    /// Stored as an enum value, so inserting or reordering members changes the
                    /// meaning of values already saved.
                    /// </summary>
                    Custom,
                    One,
                    Two,
                    Three,
                    Four,
                    Five,
                    Six,
                    Seven,
                    Eight,
                    Nine,
                    Zero,
                    All,
                    Megahorn,
                    Play,
                    Bulb,
                    Sunglasses,
                    Arrow,
                    Target,
                    Star,
                    Sun,
                    Bell,
                    Paperclip,
                    Flask,
                    Eyeglasses,
                    Cupcake,
                    Slide,
                    Hat,
                    Flower,
                    Heart,
                    Message,
                    Audio,
                    Cloud,
                    Exclamation
                }
            }
        }
    }
}
