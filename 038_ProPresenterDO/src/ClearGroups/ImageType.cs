namespace ProPresenter.DO.ClearGroups;

/// <summary>
/// Clear group icon. The members carry the names of the stored enums they map to by name
/// (ImageTypeExtensions); Custom means an image loaded from a file.
/// </summary>
public enum ImageType
{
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
