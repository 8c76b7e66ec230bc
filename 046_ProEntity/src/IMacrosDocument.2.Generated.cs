using System;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IMacrosDocument
{
    public partial class Types
    {
        public partial interface IMacro
        {
            public partial class Types
            {
                public enum ImageType
                {
                    Default,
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
                    Arrow,
                    Audio,
                    Bell,
                    Bulb,
                    Cloud,
                    Cupcake,
                    Exclamation,
                    Flask,
                    Flower,
                    Glasses,
                    Hashtag,
                    Hat,
                    Heart,
                    Megaphone,
                    Message,
                    Paperclip,
                    Play,
                    Slide,
                    Star,
                    Sun,
                    Sunglasses,
                    Target,
                    Timer,
                    VideoInput,
                    XClear,
                    LetterA,
                    LetterB,
                    LetterC,
                    LetterD,
                    LetterE,
                    LetterF,
                    LetterG,
                    LetterH,
                    LetterI,
                    LetterJ,
                    LetterK,
                    LetterL,
                    LetterM,
                    LetterN,
                    LetterO,
                    LetterP,
                    LetterQ,
                    LetterR,
                    LetterS,
                    LetterT,
                    LetterU,
                    LetterV,
                    LetterW,
                    LetterX,
                    LetterY,
                    LetterZ,
                    /// <summary>
                    /// Presumably used together with ImageData, which carries the bytes of a
                    /// custom icon.
                    /// </summary>
                    Custom
                }
            }
        }
        public interface IMacroCollection : IEntity, IDisposable
        {
            IObservableProperty<Guid> Uuid { get; }
            IObservableProperty<string> Name { get; }
            IComplexCollection<Types.IMacro> Macros { get; }
        }
    }
}
